/*
 * Encrypts and decrypts strings with Triple DES, producing and taking Base64. Both directions
 * build the key the same way, so the same useHashing value must be passed to both.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Talnero
{
    public class Schoolcrypto
    {
        private const string key = "Talnero#School";

        private static TripleDESCryptoServiceProvider provider(bool useHashing)
        {
            // The constant, padded with '#' to 24 characters, gives a 24-byte key.
            byte[] keyArray = Encoding.UTF8.GetBytes(key.PadRight(24, '#'));
            if (useHashing)
            {
                // With hashing, the key becomes the 16-byte MD5 of the constant instead.
                using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
                    keyArray = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            // ECB mode with PKCS7 padding, so no IV is involved.
            return new TripleDESCryptoServiceProvider { Key = keyArray, Mode = CipherMode.ECB, Padding = PaddingMode.PKCS7 };
        }

        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] data = Encoding.UTF8.GetBytes(toEncrypt);
            using (TripleDESCryptoServiceProvider tdes = provider(useHashing))
                return Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
        }

        public static string Decrypt(string cipherString, bool useHashing)
        {
            byte[] data = Convert.FromBase64String(cipherString);
            using (TripleDESCryptoServiceProvider tdes = provider(useHashing))
                return Encoding.UTF8.GetString(tdes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
        }
    }
}
