// Cry: the program's reversible string cipher. EnCrypto encrypts a string with AES-256 (CBC, PKCS7)
// under a key derived from the caller's key string (SHA-256 of its UTF-8 bytes), with a random IV
// written before the cipher text, and returns both as Base64. Decrypto reverses it with the same key
// string. The job service's stand-in server (stubs/JobServer) compiles this same file to read passwords
// and answers.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VELNOLIA
{
    public class Cry
    {
        public string EnCrypto(string str, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = KeyBytes(key);
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plain = Encoding.UTF8.GetBytes(str);
                        cs.Write(plain, 0, plain.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public string Decrypto(string str, string key)
        {
            byte[] data = Convert.FromBase64String(str);
            using (Aes aes = Aes.Create())
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.Key = KeyBytes(key);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] plain = dec.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static byte[] KeyBytes(string key)
        {
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
        }
    }
}
