// Stand-in for Windows Image Acquisition (Interop.WIA), the scanner driver interface: the scanner is
// a device that can't be had here, so "acquiring" a page hands back the image file the user picks.
using System.IO;
using System.Windows.Forms;

namespace WIA
{
    public class CommonDialog
    {
        // Como el diálogo de WIA: la imagen obtenida, o null si el usuario cancela.
        public ImageFile ShowAcquireImage()
        {
            using (OpenFileDialog dialogo = new OpenFileDialog())
            {
                dialogo.Title = "Escáner: imagen de la hoja escaneada";
                dialogo.Filter = "Imágenes (*.jpg, *.png, *.bmp, *.tif)|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff";
                if (dialogo.ShowDialog() != DialogResult.OK) return null;
                return new ImageFile(dialogo.FileName);
            }
        }
    }

    public class ImageFile
    {
        private readonly string origen;

        internal ImageFile(string origen)
        {
            this.origen = origen;
        }

        public string FileExtension
        {
            get { return Path.GetExtension(origen).TrimStart('.'); }
        }

        public void SaveFile(string Filename)
        {
            File.Copy(origen, Filename);
        }
    }
}
