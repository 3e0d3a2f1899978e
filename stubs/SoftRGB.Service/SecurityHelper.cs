// Stands in for the missing SoftRGB.Service library: only the members the client calls,
// and AesEncrypt, the counterpart of AesDecrypt, which the stand-in service calls.
// Written to compile for Silverlight 5 as well as net48.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SoftRGB.Service
{
    public static class SecurityHelper
    {
        private const string CodeChars = "0123456789";
        private static readonly Random _random = new Random();

        public static string GetVerifyCode(int length)
        {
            var code = new StringBuilder(length);
            lock (_random)
            {
                for (int i = 0; i < length; i++)
                    code.Append(CodeChars[_random.Next(CodeChars.Length)]);
            }
            return code.ToString();
        }

        private static byte[] ComputeSHA256(string text)
        {
            using (var sha = new SHA256Managed())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text));
        }

        public static string EncryptSHA256(string text)
        {
            var hex = new StringBuilder(64);
            foreach (var b in ComputeSHA256(text))
                hex.Append(b.ToString("x2"));
            return hex.ToString();
        }

        public static byte[] GetSecurityKey(string text, int length)
        {
            var key = new byte[length];
            Array.Copy(ComputeSHA256(text), key, length);
            return key;
        }

        public static byte[] AesEncrypt(string text, byte[] key, byte[] iv)
        {
            using (var aes = new AesManaged())
            using (var output = new MemoryStream())
            {
                using (var crypto = new CryptoStream(output, aes.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                {
                    var bytes = Encoding.UTF8.GetBytes(text);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }

        public static string AesDecrypt(byte[] data, byte[] key, byte[] iv)
        {
            using (var aes = new AesManaged())
            using (var crypto = new CryptoStream(new MemoryStream(data), aes.CreateDecryptor(key, iv), CryptoStreamMode.Read))
            using (var reader = new StreamReader(crypto, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
