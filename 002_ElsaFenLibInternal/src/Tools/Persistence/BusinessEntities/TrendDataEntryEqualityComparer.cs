/*
 * Treats two TrendDataEntry objects as equal when their TimeStampOfMeasurement values are equal,
 * so sets or Distinct keep one entry per timestamp. Two nulls count as equal, while a null and a
 * non-null do not.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    public class TrendDataEntryEqualityComparer : IEqualityComparer<TrendDataEntry>
    {

        public bool Equals(TrendDataEntry x, TrendDataEntry y)
        {
            if (x == null || y == null)
            {
                return (x == null) && (y == null);
            }
            if (ReferenceEquals(x, y))
            {
                return true;
            }

            return ((TrendDataEntry)x).TimeStampOfMeasurement.Equals(((TrendDataEntry)y).TimeStampOfMeasurement);
        }

        public int GetHashCode(TrendDataEntry obj)
        {
            // Null hashes to 0, which agrees with Equals treating a null as equal only to another
            // null.
            return obj != null ? obj.TimeStampOfMeasurement.GetHashCode() : 0;
        }
    }
}
