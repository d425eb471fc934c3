/*
 * Encrypts strings to Base64 and decrypts Base64 back to strings with AES. Both paths build their
 * cipher through Create, so text that AESEncrypt encrypts with DBconstants.xzKey can be read back
 * by AesDecrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace tenderFileEdit
{
    /// <summary>
    /// AES加解密（ECB，PKCS7填充，密文为Base64）；密钥取UTF-8字节，不足32字节补0
    /// </summary>
    class AesUtil
    {
        /// <summary>
        /// 用通用密钥DBconstants.xzKey解密
        /// </summary>
        public static string AesDecrypt(string str)
        {
            byte[] data = Convert.FromBase64String(str);
            using (Aes aes = Create(DBconstants.xzKey))
            {
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string AESEncrypt(string str, string key)
        {
            byte[] data = Encoding.UTF8.GetBytes(str);
            using (Aes aes = Create(key))
            {
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes Create(string key)
        {
            byte[] k = new byte[32];
            byte[] b = Encoding.UTF8.GetBytes(key);
            // The key is fitted to exactly 32 bytes, which gives AES-256. For example, "abc" gives
            // 3 key bytes followed by 29 zero bytes, and a 40-byte key keeps only its first 32. A
            // Chinese character takes 3 UTF-8 bytes.
            Array.Copy(b, k, Math.Min(b.Length, k.Length));
            Aes aes = Aes.Create();
            aes.Key = k;
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }
    }
}
