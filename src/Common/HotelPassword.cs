/*
 * Turns an operator password into DES-encrypted Base64 text with a fixed key and IV, so the same
 * password always gives the same stored text.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Obneza.Common
{
    /// <summary>
    /// 操作员密码加密：库中只存加密后的密码
    /// </summary>
    public static class HotelPassword
    {
        private static readonly byte[] mKey = Encoding.ASCII.GetBytes("HsHotel8");
        private static readonly byte[] mIV = Encoding.ASCII.GetBytes("Obneza08");

        /// <summary>
        /// DES 加密密码，返回 Base64 文本
        /// </summary>
        public static string EncryptPasswordDES(string password)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream is closed before ms.ToArray so that the final padded block gets
                // written. For example, a 5-byte password becomes one 8-byte block, which is 12
                // Base64 characters.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(mKey, mIV), CryptoStreamMode.Write))
                {
                    // A null password is encrypted the same as an empty one.
                    byte[] data = Encoding.UTF8.GetBytes(password ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
