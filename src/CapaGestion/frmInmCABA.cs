namespace VelsaRa.CapaGestion
{
    // Inmueble de la Ciudad de Buenos Aires (INMCABA, INMCABA_PARTIDAS, INMCABA_UF_UC): Modo "A" alta,
    // "M" modificación, "B" baja, "C" consulta, como frmInmBSAS para la Provincia.
    public class frmInmCABA : frmInmBSAS
    {
        public frmInmCABA(int C_Asunto, int C_Inmueble, string Modo) : base(C_Asunto, C_Inmueble, Modo, 2)
        {
        }
    }
}
