/*
 * Bit flags that can be combined; NotDelete = 0 means no flag is set.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Flags()]
    public enum DirectoryDeleteCriteria
    {
        NotDelete = 0,
        DirectoryAndAllSubDirectories = 1,
        OnlySubDirectories = 2,
        SmartUtilitySelective = 4
    }
}
