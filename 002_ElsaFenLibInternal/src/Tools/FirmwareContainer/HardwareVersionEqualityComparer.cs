using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer
{
    /// <summary>
    /// Two hardware versions are equal when product id and board revision (ignoring case and
    /// surrounding blanks) are.
    /// </summary>
    public class HardwareVersionEqualityComparer : IEqualityComparer<HardwareVersion>
    {
        public bool Equals(HardwareVersion x, HardwareVersion y)
        {
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            return x.ProductId == y.ProductId
                   && string.Equals(x.BoardRevision?.Trim(), y.BoardRevision?.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(HardwareVersion obj)
        {
            return obj == null ? 0 : obj.ProductId.GetHashCode() ^ (obj.BoardRevision?.Trim().ToUpperInvariant().GetHashCode() ?? 0);
        }
    }
}
