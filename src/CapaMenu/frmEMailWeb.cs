using System.Windows.Forms;

namespace VelsaRa.CapaMenu
{
    //Correo electrónico del menú principal: el mismo envío de frmEMail con asunto y mensaje ya cargados
    public class frmEMailWeb : frmEMail
    {
        public frmEMailWeb(string EMAIL, string ADJUNTO, int C_CLIENTE, string ASUNTO, string MENSAJE) : base(EMAIL, ADJUNTO, C_CLIENTE)
        {
            Name = "frmEMailWeb";
            Controls.Find("textAsunto", true)[0].Text = ASUNTO;
            Controls.Find("textMensaje", true)[0].Text = MENSAJE;
        }
    }
}
