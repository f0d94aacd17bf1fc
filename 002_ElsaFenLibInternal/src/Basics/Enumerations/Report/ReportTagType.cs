/*
 * Category flags that the ReportTag attribute attaches to report tags; a tag can carry several
 * categories, combined with bitwise OR.
 */
namespace ElsaFen.LibInternal.Basics.Enumerations.Report // ElsaFen.LibInternal.Basics.Enumerations.Report
{
    using System;

    [Flags]
    public enum ReportTagType
    {
        /// <summary>
        /// Ignore is zero, so HasFlag(Ignore) is true for every value and cannot test for it.
        /// </summary>
        Ignore                  = 0x0000_0000,
        ExtendibleTag           = 0x0000_0001,
        ParameterisedTag        = 0x0000_0002,
        SettingsTag             = 0x0000_0004,
        BaseTag                 = 0x0000_0008,
        DeviceSpecificTag       = 0x0000_0010,
        LoopTag                 = 0x0000_0020,
        /// <summary>
        /// ExtensionTag is bit 28, well apart from the low category bits.
        /// </summary>
        ExtensionTag            = 0x1000_0000,
    }
}
