/*
 * Database kinds as bit flags, where 0 means none of them. Several members are unions of single
 * bits rather than bits of their own: AdministratorDatabase 0x03 = X1 0x01 | ProCheck 0x02,
 * MaToolLicenseDatabase 0x60 = MaTool 0x20 | License 0x40, and LicenseManagementLicenseDatabase
 * 0x140 = 0x100 | 0x40.
 */
using System;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    [Flags()]
    public enum DbTypes
    {
        NotOurDatabase = 0,
        X1Database = 0x01,
        ProCheckDatabase = 0x02,
        AdministratorDatabase = 0x03,
        TrendlineDatabase = 0x04,
        BearingDatabase = 0x08,
        DbCleanerDatabase = 0x10,
        MaToolDatabase = 0x20,
        LicenseDatabase = 0x40,
        MaToolLicenseDatabase = 0x60,
        UserDatabase = 0x80,
        MaToolUserDatabase = 0xA0,
        MaToolLicenseUserDatabase = 0xE0,
        LicenseUserDatabase = 0xC0,
        LicenseManagementDatabase = 0x100,
        LicenseManagementLicenseDatabase = 0x140,
        MasterDatabase = 0x200,
        DamageDatabase = 0x400,
        SmartUtilityDatabase = 0x800,
        Unused = 0x1000
    }
}
