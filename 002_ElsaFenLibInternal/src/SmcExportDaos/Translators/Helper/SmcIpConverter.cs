/*
 * Converts between a 32-bit unsigned value and an IPv4 address by reversing the byte order that
 * BitConverter produces.
 */
using System.Net;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators.Helper
{
    /// <summary>
    /// IP-Adress converter
    /// </summary>
    public class SmcIpConverter
    {
        /// <summary>
        /// Converts from uint to IpAddress
        /// </summary>
        public IPAddress ConvertFromIntToUIpAddress(uint value)
        {
            // On a little-endian host BitConverter puts the low byte first, so reversing gives the
            // most significant byte first; for example, 0xC0A80001 becomes 192.168.0.1.
            byte[] srcValues = System.BitConverter.GetBytes(value);
            byte[] newValues = new byte[4];
            int j = 0;
            for (int i = srcValues.Length - 1; i >= 0; i--)
            {
                newValues[j] = srcValues[i];
                j++;
            }

            return new IPAddress(newValues);
        }

        /// <summary>
        /// Converts from IpAdress to uint
        /// </summary>
        public uint ConvertFromIpAdressToInt(IPAddress ipAddress)
        {
            // Only a 4-byte address fits newValues; a longer address indexes past its end and
            // throws.
            byte[] srcValues = ipAddress.GetAddressBytes();
            byte[] newValues = new byte[4];
            int j = 0;
            for (int i = srcValues.Length - 1; i >= 0; i--)
            {
                newValues[j] = srcValues[i];
                j++;
            }

            return (uint)System.BitConverter.ToInt32(newValues, 0);
        }
    }
}
