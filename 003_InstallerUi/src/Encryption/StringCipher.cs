/*
 * Turns a string into Base64 ciphertext and back with a password. The text is encoded as UTF-16,
 * and a 32-byte key and 16-byte IV are derived from the password. Rijndael then runs with its
 * default mode and padding. A round trip only works with the same password.
 */
using System;
using System.Security.Cryptography;
using System.IO;

namespace Encryption
{
    public class StringCipher
    {
        private static byte[] Encrypt(byte[] data, byte[] key, byte[] iv)
        {
            MemoryStream stream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = key;
            rijndael.IV = iv;
            CryptoStream cryptoStream = new CryptoStream(stream, rijndael.CreateEncryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(data, 0, data.Length);
            // Close flushes the final padded block into the memory stream, so reading the array
            // before it would lose the tail.
            cryptoStream.Close();
            return stream.ToArray();
        }
        public static string EncryptText(string text, string password)
        {
            byte[] plainBytes = System.Text.Encoding.Unicode.GetBytes(text);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            // The key is taken before the IV because GetBytes continues one derived stream, and
            // swapping the calls would break decryption.
            return System.Convert.ToBase64String(Encrypt(plainBytes, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16)));
        }
        private static byte[] Decrypt(byte[] data, byte[] key, byte[] iv)
        {
            MemoryStream stream = new MemoryStream();
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = key;
            rijndael.IV = iv;
            CryptoStream cryptoStream = new CryptoStream(stream, rijndael.CreateDecryptor(), CryptoStreamMode.Write);
            cryptoStream.Write(data, 0, data.Length);
            // Padding is checked when the last block is flushed here, so a wrong password usually
            // throws a CryptographicException.
            cryptoStream.Close();
            return stream.ToArray();
        }
        public static string DecryptText(string text, string password)
        {
            byte[] cipherBytes = Convert.FromBase64String(text);
            PasswordDeriveBytes deriveBytes = new PasswordDeriveBytes(password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            byte[] decrypted = Decrypt(cipherBytes, deriveBytes.GetBytes(32), deriveBytes.GetBytes(16));
            return System.Text.Encoding.Unicode.GetString(decrypted);
        }
    }
}
