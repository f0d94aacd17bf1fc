/*
 * Identifies which property of a viewer axis changed: its limits, its normalised limits, or its
 * original or current unit.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Viewer // ElsaFen.LibInternal.Basics.Enumerations.Viewer
{

    public enum AxisChange
    {
        Nothing,
        Minimum,
        Maximum,
        NormalizedMinimum,
        NormalizedMaximum,
        OriginalUnit,
        CurrentUnit,
    }
}
