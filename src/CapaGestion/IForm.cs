namespace VelsaRa.CapaGestion
{
    //Formulario que recibe el texto editado en frmAmpliaTxt
    public interface IForm
    {
        void cambiarTexto(string text);
    }
}
