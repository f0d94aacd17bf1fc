// ***********************************************************************
// Project          : LibVisual.Wpf
// File             : SmartProductIpAdressComparer.cs
// ***********************************************************************
namespace ElsaFen.LibVisual.Wpf.BusinessEntities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;

    /// <summary>
    /// Sorts sensor addresses as addresses (10.0.0.9 before 10.0.0.10); what is no IPv4 address
    /// sorts after the addresses, by its text.
    /// </summary>
    public class SmartProductIpAdressComparer : IComparer<string>
    {
        private readonly bool descending;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmartProductIpAdressComparer" /> class.
        /// </summary>
        /// <param name="descending">Whether the order is reversed.</param>
        public SmartProductIpAdressComparer(bool descending)
        {
            this.descending = descending;
        }

        /// <summary>
        /// Compares two addresses.
        /// </summary>
        /// <param name="x">The first address.</param>
        /// <param name="y">The second address.</param>
        /// <returns>Less than zero, zero or more than zero as x sorts before, with or after y.</returns>
        public int Compare(string x, string y)
        {
            var result = Key(x).CompareTo(Key(y));
            if (result == 0)
            {
                result = string.Compare(x, y, StringComparison.OrdinalIgnoreCase);
            }

            return this.descending ? -result : result;
        }

        /// <summary>
        /// The address as one number; what is no IPv4 address sorts after all addresses.
        /// </summary>
        private static long Key(string address)
        {
            if (IPAddress.TryParse(address ?? string.Empty, out var ip) && ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            {
                return ip.GetAddressBytes().Aggregate(0L, (value, part) => (value << 8) | part);
            }

            return long.MaxValue;
        }
    }
}
