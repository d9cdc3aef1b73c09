/*
 * Spells an int in Spanish by recursion. Numbers below thirty come straight from Unidades, tens
 * are joined with "y", and hundreds come from Centenas. Thousands and millions spell the group
 * count recursively and pass it through Apocope before "mil" or "millones".
 */
namespace VelsaRa.Clases
{
    // Números en letras (castellano), para medidas y fechas de los escritos.
    public static class Numalet
    {
        private static readonly string[] Unidades = { "cero", "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
            "diez", "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve",
            "veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        private static readonly string[] Decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos",
            "seiscientos", "setecientos", "ochocientos", "novecientos" };

        public static string ToCardinal(int Numero)
        {
            if (Numero < 0) return "menos " + ToCardinal(-Numero);
            // Unidades runs to twenty-nine, so 21 is the single word "veintiuno", while 31 becomes
            // "treinta y uno" below.
            if (Numero < 30) return Unidades[Numero];
            if (Numero < 100) return Decenas[Numero / 10] + (Numero % 10 == 0 ? "" : " y " + Unidades[Numero % 10]);
            // Only exactly 100 is "cien"; 101 gives "ciento uno" from Centenas.
            if (Numero == 100) return "cien";
            if (Numero < 1000) return Centenas[Numero / 100] + (Numero % 100 == 0 ? "" : " " + ToCardinal(Numero % 100));
            if (Numero < 1000000)
            {
                int Miles = Numero / 1000;
                // 21000 gives "veintiún mil"; a count of one gives plain "mil", never "un mil".
                string Texto = Miles == 1 ? "mil" : Apocope(ToCardinal(Miles)) + " mil";
                return Numero % 1000 == 0 ? Texto : Texto + " " + ToCardinal(Numero % 1000);
            }
            int Millones = Numero / 1000000;
            // 2500000 gives "dos millones quinientos mil".
            string TextoM = Millones == 1 ? "un millón" : Apocope(ToCardinal(Millones)) + " millones";
            return Numero % 1000000 == 0 ? TextoM : TextoM + " " + ToCardinal(Numero % 1000000);
        }

        // "veintiuno mil" -> "veintiún mil", "treinta y uno mil" -> "treinta y un mil"
        private static string Apocope(string Texto)
        {
            if (Texto.EndsWith("veintiuno")) return Texto.Substring(0, Texto.Length - 9) + "veintiún";
            // Any other text ending in "uno" loses its last letter; texts not ending in "uno" come
            // back unchanged.
            if (Texto.EndsWith("uno")) return Texto.Substring(0, Texto.Length - 1);
            return Texto;
        }
    }
}
