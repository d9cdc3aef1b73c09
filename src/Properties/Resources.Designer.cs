namespace VelsaRa.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    // Imágenes del proyecto (Resources.resx).
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("VelsaRa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        private static Bitmap Imagen(string nombre) => (Bitmap)ResourceManager.GetObject(nombre, Culture);

        internal static Bitmap BuenosAires => Imagen("BuenosAires");
        internal static Bitmap CABA => Imagen("CABA");
        internal static Bitmap Copy_6524 => Imagen("Copy_6524");
        internal static Bitmap Adobe_PDF_file_icon_24x24 => Imagen("Adobe_PDF_file_icon_24x24");
    }
}
