/*
 * Encrypts and decrypts text with AES at a 128-bit key and block size in CBC mode, using a fixed
 * IV and zero padding, and carries ciphertext as lowercase hex. Encrypt turns the text into UTF-8
 * bytes, encrypts them and hex-encodes the result. Decrypt hex-decodes, decrypts, decodes UTF-8
 * and then cuts the text at its first NUL, because the decryptor does not strip zero padding. Each
 * public method builds its own cipher object per call, so no state is shared between calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    public static class AesForJavaScript
    {
        public static string Decrypt(string data, string key)
        {
            // The check counts characters, not bytes, so only a key whose UTF-8 form is also 16
            // bytes matches the 128-bit KeySize.
            if (key.Length != 16)
            {
                throw new ArgumentException("key must have 16 characters");
            }

            byte[] decrypted;

            using (var rm = new RijndaelManaged
            {
                BlockSize = 128,
                KeySize = 128,
                IV = HexStringToByteArray("00000000000000000000000000000000"),
                Padding = PaddingMode.Zeros,
                Mode = CipherMode.CBC,
                Key = Encoding.UTF8.GetBytes(key)
            })
            {
                using (var decryptor = rm.CreateDecryptor())
                {
                    var encBytes = HexStringToByteArray(data);
                    // The input must be a whole number of 16-byte blocks, that is a multiple of 32
                    // hex digits, or TransformFinalBlock throws.
                    decrypted = decryptor.TransformFinalBlock(encBytes, 0, encBytes.Length);
                }
            }

            var result = Encoding.UTF8.GetString(decrypted);
            // Zero padding fills the last block with 0x00 bytes, which decode to NUL characters;
            // cutting at the first NUL also drops everything after any NUL that was in the
            // original text.
            if (result.IndexOf('\0') >= 0)
            {
                result = result.Substring(0, result.IndexOf('\0'));
            }
            return result;
        }

        public static string Encrypt(string data, string key)
        {
            if (key.Length != 16)
            {
                throw new ArgumentException("key must have 16 characters");
            }

            byte[] encrypted;

            using (var rm = new RijndaelManaged
            {
                BlockSize = 128,
                KeySize = 128,
                IV = HexStringToByteArray("00000000000000000000000000000000"),
                Padding = PaddingMode.Zeros,
                Mode = CipherMode.CBC,
                Key = Encoding.UTF8.GetBytes(key)
            })
            {
                using (var encryptor = rm.CreateEncryptor())
                {
                    var clearBytes = Encoding.UTF8.GetBytes(data);
                    // Zero padding rounds up to whole blocks, so the 5-byte text "hello" becomes
                    // 16 bytes, which is 32 hex digits after ByteArrayToHexString.
                    encrypted = encryptor.TransformFinalBlock(clearBytes, 0, clearBytes.Length);
                }
            }

            return ByteArrayToHexString(encrypted);
        }

        public static string ByteArrayToHexString(byte[] b)
        {
            var sb = new StringBuilder();
            for (int i = 0; i <= b.Length - 1; i++)
            {
                // Each byte gives exactly two digits, so {0x0A, 0xFF} becomes "0AFF" and then
                // "0aff".
                sb.Append(string.Format("{0:X2}", b[i]));
            }
            return sb.ToString().ToLower();
        }

        public static byte[] HexStringToByteArray(string s)
        {
            var result = new byte[(s.Length / 2)];
            for (int i = 0; i <= s.Length - 1; i += 2)
            {
                // Each byte is read from two hex digits, so the length must be even; "0aff" gives
                // {0x0A, 0xFF}.
                result[i / 2] = (byte)Convert.ToInt32(s.Substring(i, 2), 16);
            }
            return result;
        }
    }
}
