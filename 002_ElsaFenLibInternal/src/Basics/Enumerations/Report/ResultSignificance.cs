/*
 * Scope of a result: one device, global, or not determined.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    public enum ResultSignificance
    {
        SingleDevice,
        Global,
        Undefined
    }
}
