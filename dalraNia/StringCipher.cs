using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace dalraNia
{
    /// <summary>
    /// Encrypts and decrypts the add-on licence columns (clsfrmAddons) with a pass phrase: AES with
    /// a key derived from the pass phrase and a random salt (PBKDF2). The cipher text is Base64 of
    /// salt, IV and the encrypted UTF-8 text. Decrypting with another pass phrase, or text that is
    /// not such cipher text, throws.
    /// </summary>
    public static class StringCipher
    {
        private const int SaltSize = 16;
        private const int Iterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[SaltSize];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = CreateAes(passPhrase, salt))
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(salt, 0, salt.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(plain, 0, plain.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            byte[] salt = new byte[SaltSize];
            Array.Copy(all, 0, salt, 0, SaltSize);
            using (Aes aes = CreateAes(passPhrase, salt))
            {
                int ivSize = aes.BlockSize / 8;
                byte[] iv = new byte[ivSize];
                Array.Copy(all, SaltSize, iv, 0, ivSize);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(all, SaltSize + ivSize, all.Length - SaltSize - ivSize))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        private static Aes CreateAes(string passPhrase, byte[] salt)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
            {
                aes.Key = key.GetBytes(32);
            }
            return aes;
        }
    }
}
