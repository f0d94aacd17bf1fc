/*
 * Encrypts and decrypts data with Windows DPAPI in the current user's scope and with no extra
 * entropy, so only the same user account can unprotect what was protected. String input and output
 * go through UTF-8.
 */
using System.Security.Cryptography;
using System.Text;

namespace ElsaFen.LibInternal.Basics.Cryptography
{
    public static class Protector
    {
        public static byte[] Protect(string plainText)
        {
            return Protect(Encoding.UTF8.GetBytes(plainText));
        }

        public static byte[] Protect(byte[] plainData)
        {
            return ProtectedData.Protect(plainData, null, DataProtectionScope.CurrentUser);
        }

        public static byte[] UnProtect(byte[] encryptedData)
        {
            return ProtectedData.Unprotect(encryptedData, null, DataProtectionScope.CurrentUser);
        }

        public static string UnprotectToString(byte[] encryptedData)
        {
            // Null or empty input returns an empty string instead of calling Unprotect.
            if (encryptedData == null || encryptedData.Length == 0)
            {
                return string.Empty;
            }
            return Encoding.UTF8.GetString(UnProtect(encryptedData));
        }
    }
}
