namespace VelsaRa.CapaFacturación
{
    // Valores del impuesto de inscripción por jurisdicción (VALORES_IMPUESTOS_INSCRIPCION), con la
    // misma grilla y reglas que frmIMPSellos para los sellos.
    public class frmIMPInscrip : frmIMPSellos
    {
        /// <summary>
        /// Only the table differs; the base form reads WTabla on Load and on Confirmar.
        /// </summary>
        public frmIMPInscrip(int C_Jurisdiccion) : base(C_Jurisdiccion)
        {
            WTabla = "VALORES_IMPUESTOS_INSCRIPCION";
            Name = "frmIMPInscrip";
            Text = "Impuestos de inscripción";
        }
    }
}
