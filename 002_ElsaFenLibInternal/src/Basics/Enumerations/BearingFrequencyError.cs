/*
 * Bit flags for failed bearing-frequency checks. Several can be combined, e.g. 0x0002 | 0x0008
 * gives 0x000A.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Flags]
    public enum BearingFrequencyError
    {
        NoError = 0,
        IsLessOrEqualZero = 0x0001,
        BsfLessOrEqualZero = 0x0002,
        BpfILesssThanBpfo = 0x0004,
        BpfOLessThan3TimesFtf = 0x0008,
        FtfOGreaterThan1Half = 0x0010,
        FtfILessThan1Half = 0x0020
    }
}
