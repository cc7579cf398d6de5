using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TextCiphers
{
    /// <summary>
    /// Encrypts a text with a password into Base64 and back, with the key derivation and the
    /// cipher that the updater's StringCipher uses, so both programs read each other's files.
    /// </summary>
    public static class TextCipher
    {
        private static byte[] Transform(byte[] data, string password, bool encrypt)
        {
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(password, new byte[13]);
            using (Rijndael rijndael = Rijndael.Create())
            {
                rijndael.Key = deriveBytes.GetBytes(32);
                rijndael.IV = deriveBytes.GetBytes(16);
                MemoryStream stream = new MemoryStream();
                using (CryptoStream cryptoStream = new CryptoStream(stream, encrypt ? rijndael.CreateEncryptor() : rijndael.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(data, 0, data.Length);
                }
                return stream.ToArray();
            }
        }

        public static string Encrypt(string text, string password)
        {
            return Convert.ToBase64String(Transform(Encoding.Unicode.GetBytes(text), password, true));
        }

        public static string Decrypt(string text, string password)
        {
            return Encoding.Unicode.GetString(Transform(Convert.FromBase64String(text), password, false));
        }
    }
}
