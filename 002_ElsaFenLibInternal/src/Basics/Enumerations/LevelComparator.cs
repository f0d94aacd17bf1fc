/*
 * Two comparison modes, Contains and its negation, fixed at 0 and 1.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations {
    public enum LevelComparator {
        Contains = 0,
        ContainsNot = 1,
    }
}
