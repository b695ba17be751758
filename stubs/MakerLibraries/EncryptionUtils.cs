// Stand-in for the maker's library OBDAVIO.Lib (not served by any registry): reversible
// encryption of the links that RenbeDor puts in its mails, the member that it calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace OBDAVIO.Lib.Utils
{
    public static class EncryptionUtils
    {
        /// <summary>
        /// Encrypts the text with Triple DES under the key (its MD5 hash when useHashing is true)
        /// and gives the result as Base64 text.
        /// </summary>
        public static string Encrypt(string text, bool useHashing, string key)
        {
            byte[] keyBytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                    keyBytes = md5.ComputeHash(keyBytes);
            }
            using (TripleDES des = TripleDES.Create())
            {
                des.Key = keyBytes;
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.PKCS7;
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (ICryptoTransform transform = des.CreateEncryptor())
                    return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
