using System.Collections.Generic;
using System.Windows.Forms;
using VelsaRa.CapaGestion;

namespace VelsaRa.Clases
{
    // Ventanas auxiliares del asunto que acompañan a Word (partes e inmuebles del asunto).
    static class ControlAsuntos
    {
        public static void Cierre_Asuntos()
        {
            List<Form> Abiertos = new List<Form>();
            foreach (Form Formulario in Application.OpenForms)
            {
                if (Formulario is frmConsultaPartes || Formulario is frmConsultaInmueble) Abiertos.Add(Formulario);
            }
            foreach (Form Formulario in Abiertos) Formulario.Close();
        }
    }
}
