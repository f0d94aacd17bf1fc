/*
 * Computes MD5 digests and renders them as 32 lowercase hex digits. The string overload encodes
 * the text as UTF-16 (Encoding.Unicode) by default, or as UTF-8 when asked, so the same text
 * hashes differently depending on that flag.
 */
using System.Security.Cryptography;
using System.Text;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    public static class CryptoHelper
    {
        public static string Md5HashString(string source, bool utf8 = false)
        {
            if (utf8)
            {
                return Md5HashString(Encoding.UTF8.GetBytes(source));
            }
            return Md5HashString(Encoding.Unicode.GetBytes(source));
        }

        public static string Md5HashString(byte[] source)
        {
            string str = string.Empty;
            byte[] buffer = Md5Hash(source);
            for (int i = 0; i < buffer.Length; i++)
            {
                // The format "x2" yields two lowercase digits per byte, so 0x0A gives "0a".
                str = str + buffer[i].ToString("x2").ToLower();
            }
            return str;
        }

        public static byte[] Md5Hash(byte[] source)
        {
            byte[] data;
            using (var provider = new MD5CryptoServiceProvider())
            {
                data = provider.ComputeHash(source);
            }
            return data;
        }
    }
}
