/*
 * Names for the NhBearingManufacturer type as strings equal to their identifiers. The first block
 * holds flags, audit dates and users, CurrentUuid and Name; Bearings follows after a blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhBearingManufacturerConst
    {
        public const String NhTypeName = "NhBearingManufacturer";

        public const String Active = "Active";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String Name = "Name";
        public const String ReadOnly = "ReadOnly";

        public const String Bearings = "Bearings";
    }
}
