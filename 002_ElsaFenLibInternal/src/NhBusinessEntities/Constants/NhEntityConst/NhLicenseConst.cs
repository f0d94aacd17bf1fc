/*
 * Names for the NhLicense type as strings equal to their identifiers. ActivateDetails,
 * LicenseDetails and the audit fields come first; Licenses (plural) and UpdatedLicense (singular)
 * follow the blank line.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhLicenseConst
    {
        public const String NhTypeName = "NhLicense";

        public const String ActivateDetails = "ActivateDetails";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String LicenseDetails = "LicenseDetails";

        public const String Licenses = "Licenses";
        public const String UpdatedLicense = "UpdatedLicense";
    }
}
