using System;
using System.Security.Cryptography;
using System.Text;

namespace VelsaRa.Clases
{
    // Cifra el texto que VelsaRa deja a WEBMG (usuario|fecha en TWEBIAN.txt): TripleDES con clave fija, en Base64.
    public static class EncMG
    {
        const string Clave = "VelsaRa-WEBMG";

        public static string Encriptar(string Texto)
        {
            using (MD5 WHash = MD5.Create())
            using (TripleDES WCifrado = TripleDES.Create())
            {
                WCifrado.Key = WHash.ComputeHash(Encoding.UTF8.GetBytes(Clave));
                WCifrado.Mode = CipherMode.ECB;
                WCifrado.Padding = PaddingMode.PKCS7;
                byte[] WBytes = Encoding.UTF8.GetBytes(Texto);
                return Convert.ToBase64String(WCifrado.CreateEncryptor().TransformFinalBlock(WBytes, 0, WBytes.Length));
            }
        }
    }
}
