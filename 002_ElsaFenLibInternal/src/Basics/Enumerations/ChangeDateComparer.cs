/*
 * Result of comparing change dates, with signs like CompareTo: older is -1, equal is 0, newer is
 * 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations
{
    public enum ChangeDateComparer
    {
        ExistingOlder = -1,
        Equal = 0,
        ExistingNewer = 1
    }
}
