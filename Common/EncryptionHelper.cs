/*
 * Encrypts a string with AES-256 in CBC mode under a key and IV decoded from Base64 constants, so
 * equal inputs always give equal outputs.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Billing_Win_App.Common
{
    public static class EncryptionHelper
    {
        public static string Encrypt(string plainText)
        {
            const string strKey= "l3u0PDGhry/CZ8bB15b27TOTR5uewE11+a1WOKzzXzI=", strIV = "n7TtJ4R3TSwM0IBRjgyqRA==";

            using Aes aes = Aes.Create();

            aes.KeySize = 256;
            aes.Mode = CipherMode.CBC;
            aes.Key = Convert.FromBase64String(strKey);
            aes.IV = Convert.FromBase64String(strIV);

            using ICryptoTransform encryptor = aes.CreateEncryptor();
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
            // PKCS7 padding makes 5 UTF-8 bytes one 16-byte block, returned as UTF-8 text.
            byte[] encryptedBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);

            return Encoding.UTF8.GetString(encryptedBytes);
        }
    }
}
