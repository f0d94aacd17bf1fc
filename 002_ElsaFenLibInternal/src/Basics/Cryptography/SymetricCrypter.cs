/*
 * Encrypts or decrypts text with any SymmetricAlgorithm subtype, turning UTF-8 plaintext into
 * Base64 ciphertext and back. Crypt creates the algorithm from its type and sets ISO10126 padding.
 * It then fits the block and key sizes to the UTF-8 byte lengths of the given IV and key through
 * IdealLength, and zero-fills both through Pad. Finally it hands the configured instance to
 * Encrypt or Decrypt, which stream the bytes through a CryptoStream into memory.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    public static class SymetricCrypter
    {
        public static string Encrypt(SymmetricAlgorithm symAlg, string text)
        {
            var encryMem = symAlg.CreateEncryptor(symAlg.Key, symAlg.IV);
            var clearBytes = Encoding.UTF8.GetBytes(text);

            using (var ms = new MemoryStream())
            using (var cs = new CryptoStream(ms, encryMem, CryptoStreamMode.Write))
            {
                cs.Write(clearBytes, 0, clearBytes.Length);
                // FlushFinalBlock writes the padded last block; reading the memory stream before
                // this call would miss that block.
                cs.FlushFinalBlock();
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(SymmetricAlgorithm symAlg, string encrypted)
        {
            var decryMem = symAlg.CreateDecryptor(symAlg.Key, symAlg.IV);
            var encryptByte = Convert.FromBase64String(encrypted);

            using (var ms = new MemoryStream())
            using (var cs = new CryptoStream(ms, decryMem, CryptoStreamMode.Write))
            {
                cs.Write(encryptByte, 0, encryptByte.Length);
                // Here FlushFinalBlock strips the padding and can throw a CryptographicException
                // on data that does not decrypt to valid padding.
                cs.FlushFinalBlock();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public static string Crypt(Type symAlgType, string key, string ivec, string text, bool decrypt)
        {
            var symAlg = (SymmetricAlgorithm)Activator.CreateInstance(symAlgType);
            symAlg.Padding = PaddingMode.ISO10126;

            var bKey = Encoding.UTF8.GetBytes(key);
            var bIv = Encoding.UTF8.GetBytes(ivec);

            int lKey = bKey.Length;
            int lIv = bIv.Length;

            int lIdealIv = IdealLength(symAlg.LegalBlockSizes, lIv);

            // BlockSize is set before IV because the IV setter checks the IV length against the
            // block size; the IV is zero-filled at the front.
            symAlg.BlockSize = lIdealIv * 8;
            symAlg.IV = Pad(bIv, lIdealIv, true);

            // The same variable is reused for the key length. For DES, whose legal key size is 64
            // bits with skip 0, a 5-byte key becomes 8 bytes with three zero bytes appended, and a
            // 9-byte key throws.
            lIdealIv = IdealLength(symAlg.LegalKeySizes, lKey);

            symAlg.KeySize = lIdealIv * 8;
            symAlg.Key = Pad(bKey, lIdealIv, false);

            if (!decrypt)
            {
                return Encrypt(symAlg, text);
            }
            else
            {
                return Decrypt(symAlg, text);
            }
        }

        private static byte[] Pad(byte[] src, int length, bool left)
        {
            if (length < src.Length)
            {
                throw new ApplicationException(string.Format("Minimum length of {0} required", src.Length));
            }
            else if (length == src.Length)
            {
                return src;
            }

            var bRet = new byte[length];
            int start = 0;

            if (left)
            {
                start = length - src.Length;
            }
            src.CopyTo(bRet, start);

            return bRet;
        }

        private static int IdealLength(KeySizes[] legalSizes, int size)
        {
            var ret = legalSizes[0].MinSize / 8;

            // Only the first KeySizes entry counts. The size steps up from its minimum by SkipSize
            // until it fits: with a minimum of 128 bits, a skip of 64 bits and a 20-byte input, it
            // goes from 16 to 24.
            while (ret < size && (legalSizes[0].SkipSize >= 8))
            {
                ret += (legalSizes[0].SkipSize / 8);
            }

            if (ret > legalSizes[0].MaxSize / 8 || (ret < size))
            {
                throw new ApplicationException(string.Format("Actual size must not be greater than {0}", legalSizes[0].MaxSize / 8));
            }

            return ret;
        }
    }
}
