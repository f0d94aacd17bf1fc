/*
 * Compares two NhCurrentUuidEntity values by runtime type and CurrentUuid; two nulls count as
 * equal, one null as unequal.
 */
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;

namespace ElsaFen.LibInternal.NhBusinessEntities.Helper
{
    public class NhEqualityComparer
    {
        public static bool CurrentUuidEqualityComparer(NhCurrentUuidEntity a, NhCurrentUuidEntity b)
        {
            if (a == null || b == null)
            {
                return (a == null && b == null);
            }

            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // Matching uuids on different subclasses still count as unequal.
            if (a.GetType() == b.GetType())
            {
                return a.CurrentUuid.Equals(b.CurrentUuid);
            }

            return false;
        }
    }
}
