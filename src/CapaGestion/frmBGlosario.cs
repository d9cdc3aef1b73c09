namespace VelsaRa.CapaGestion
{
    // Búsqueda de notas rápidas: la lista de frmGlosarios en modo "F"; deja el ID_GLOSARIO elegido en
    // Program.Variables.WC_Entero (0 si ninguno).
    public class frmBGlosario : frmGlosarios
    {
        public frmBGlosario() : base("F")
        {
        }
    }
}
