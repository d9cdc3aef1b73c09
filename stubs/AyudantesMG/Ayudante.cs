// Stand-in for the maker's helper programs that VelsaRa starts beside itself (WEBMG.exe: the registry's
// web forms; GlosarioMG.exe: the quick-notes glossary beside Word; ModelosMG.exe: the automatic deed
// models). Each shows what VelsaRa handed it: its command line and, for WEBMG, the user and date it
// reads from %MyDocuments%\TWEBIAN.txt (written with VelsaRa's EncMG.Encriptar).
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

static class Ayudante
{
    [STAThread]
    static void Main(string[] args)
    {
        string programa = Assembly.GetEntryAssembly().GetName().Name;
        string texto = "Línea de comandos: " + string.Join(" ", args);
        if (programa == "WEBMG")
        {
            string archivo = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TWEBIAN.txt";
            string token = File.ReadAllText(archivo).Trim();
            texto += Environment.NewLine + archivo + ": " + token + Environment.NewLine + "Usuario|fecha: " + Desencriptar(token);
        }
        Form ventana = new Form { Text = programa + " (sustituto)", ClientSize = new Size(520, 160) };
        ventana.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, Text = texto });
        Application.Run(ventana);
    }

    // La inversa de EncMG.Encriptar de VelsaRa.
    static string Desencriptar(string token)
    {
        using (MD5 hash = MD5.Create())
        using (TripleDES cifrado = TripleDES.Create())
        {
            cifrado.Key = hash.ComputeHash(Encoding.UTF8.GetBytes("VelsaRa-WEBMG"));
            cifrado.Mode = CipherMode.ECB;
            cifrado.Padding = PaddingMode.PKCS7;
            byte[] bytes = Convert.FromBase64String(token);
            return Encoding.UTF8.GetString(cifrado.CreateDecryptor().TransformFinalBlock(bytes, 0, bytes.Length));
        }
    }
}
