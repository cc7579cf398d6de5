using System.Security.Cryptography;
using System.Text;
using System.IO;


namespace AesEncryption
{
    /// <summary>
    /// This class uses a symmetric key algorithm (AES) to encrypt and 
    /// decrypt data. As long as encryption and decryption routines use the same key,
    /// Decrypt() will successfully return the original plaintext 
    /// </summary>  
    public class AesCipher
    {
        #region members

        private readonly AesManaged aes;
        private readonly byte[] key;
        private readonly byte[] iv;

        #endregion

        /// <summary>
        /// The key is read from the derived stream first and the IV next, so swapping these two
        /// calls changes both values and earlier ciphertext no longer decrypts. The salt is UTF-16,
        /// two bytes per character, and Rfc2898DeriveBytes rejects salts under 8 bytes, so
        /// saltPhrase needs at least 4 characters.
        /// </summary>
        public AesCipher(string passwordPhrase, string saltPhrase)
        {
            aes = new AesManaged();
            Rfc2898DeriveBytes k = new Rfc2898DeriveBytes(passwordPhrase,
                  Encoding.Unicode.GetBytes(saltPhrase));
            // With the AesManaged defaults this takes 256 / 8 = 32 key bytes, then 128 / 8 = 16 IV
            // bytes.
            key = k.GetBytes(aes.KeySize / 8);
            iv = k.GetBytes(aes.BlockSize / 8);
        }

        #region Public functions
        /// <summary>
        /// Attempts to encrypt a byte array with the derived key
        /// </summary>
        /// <param name="plainText">the byte array to encrypt</param>
        /// <returns>an AES encrypted byte array</returns>
        public byte[] Encrypt(byte[] plainText)
        {
            byte[] encrypted;
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform encryptor = aes.CreateEncryptor(key, iv);
                CryptoStream cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);
                cs.Write(plainText, 0, plainText.Length);
                // Writes the final padded block; reading the array before this would drop it. An
                // empty input still yields one 16-byte block.
                cs.FlushFinalBlock();

                encrypted = ms.ToArray();
                cs.Close();
                ms.Close();
            }
            
            return encrypted;
        }

        /// <summary>
        /// Attempts to decrypt an encrypted byte array with the derived key
        /// </summary>
        /// <param name="encryptedText">The encrypted text to use</param>
        /// <returns>the decrypted byte array</returns>
        public byte[] Decrypt(byte[] encryptedText)
        {
            byte[] plainText;
            using (MemoryStream ms = new MemoryStream())
            {
                ICryptoTransform decryptor = aes.CreateDecryptor(key, iv);
                CryptoStream cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Write);
                cs.Write(encryptedText, 0, encryptedText.Length);
                // Throws CryptographicException when the padding does not check out, which is what
                // a wrong password or salt usually produces.
                cs.FlushFinalBlock();

                plainText = ms.ToArray();
                cs.Close();
                ms.Close();
            }
            return plainText;
        }
        #endregion

    }
}
