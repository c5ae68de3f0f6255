/*
 * Encrypts text with DES into dash-separated hex, decrypts that format back, and generates
 * printable keys. Both directions use the ASCII bytes of one key string as both the DES key and
 * the IV. A key from GenerateKey, or any 8-character ASCII string, therefore works for both
 * methods, and DecryptString accepts exactly the format EncryptString returns.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SYLERO.CarManager.Common.Helpers
{
    /// <summary>
    /// DES加解密助手
    /// </summary>
    public class Md5Helper
    {
        /// <summary>
        /// 静态成员
        /// </summary>
        public static Md5Helper Instance { get; set; }

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static Md5Helper()
        {
            Instance = new Md5Helper();
        }

        /// <summary>  
        ///  生成的DES加密公钥密匙
        /// </summary>  
        /// <returns> 密匙 </returns>  
        public string GenerateKey()
        {
            DESCryptoServiceProvider desCrypto = (DESCryptoServiceProvider)DES.Create();
            byte[] key = desCrypto.Key;
            for (int i = 0; i < key.Length; i++)
            {
                // Maps each random byte into 33–126, the printable ASCII range without space; e.g.
                // 200 % 94 = 12, and 33 + 12 gives 45.
                key[i] = (byte)(33 + key[i] % 94);
            }
            return ASCIIEncoding.ASCII.GetString(key);
        }
        /// <summary>
        /// DES密码加密
        /// </summary>
        /// <param name="sInputString">加密字符串</param>
        /// <param name="sKey"></param>
        /// <returns>HEX加密结果</returns>
        public string EncryptString(string sInputString, string sKey)
        {
            byte[] data = UTF8Encoding.UTF8.GetBytes(sInputString);
            var DES = new DESCryptoServiceProvider();
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
            ICryptoTransform cbc = DES.CreateEncryptor();
            // With the provider's default CBC mode and PKCS7 padding, the output is padded to a
            // multiple of 8 bytes, so even an empty string yields one 8-byte block.
            // BitConverter.ToString renders it as hex pairs joined by '-'.
            byte[] result = cbc.TransformFinalBlock(data, 0, data.Length);
            return BitConverter.ToString(result);
        }
        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="sInputString"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public string DecryptString(string sInputString, string sKey)
        {
            // Reverses the BitConverter format by parsing each dash-separated pair as one byte. An
            // empty input leaves one empty piece, which byte.Parse rejects with a FormatException.
            string[] sInput = sInputString.Split("-".ToCharArray());
            byte[] data = new byte[sInput.Length];
            for (int i = 0; i < sInput.Length; i++)
            {
                data[i] = byte.Parse(sInput[i], NumberStyles.HexNumber);
            }
            var DES = new DESCryptoServiceProvider();
            DES.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            DES.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
            ICryptoTransform cbc = DES.CreateDecryptor();
            byte[] result = cbc.TransformFinalBlock(data, 0, data.Length);
            return UTF8Encoding.UTF8.GetString(result);
        }
    }
}
