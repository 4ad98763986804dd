using System;
using System.Security.Cryptography;
using System.Text;

namespace Billing_Win_App.Common
{
    public static class EncryptionHelper
    {
        public static string Encrypt(string plainText)
        {
            const string strKey= "BASE64_256_BIT_KEY_PLACEHOLDER", strIV = "BASE64_128_BIT_IV_PLACEHOLDER";

            using Aes aes = Aes.Create();

            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Key = Convert.FromBase64String(strKey);
            aes.IV = Convert.FromBase64String(strIV);

            using ICryptoTransform encryptor = aes.CreateEncryptor();
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            byte[] encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

            return Encoding.UTF8.GetString(encryptedBytes);
        }
    }
}
