/*
 * Supplies the XML class and property names for NhValidator, following the same static-constructor
 * pattern as the other name classes. Its dictionary is the largest of these, with fourteen
 * entries.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhValidatorNames
    {
        static NhValidatorNames()
        {
            ClassNames = new List<string>() { "NhValidator" };

            // ValidatorDetailsObject is the only key whose tag differs; it maps to
            // ValidatorDetails. BaseUuid, FirmwareVersion, SortOrder, Device and MeasurementConfig
            // appear in no other table here.
            PropertyNames = new Dictionary<string, List<string>>() { { "Active", new List<string>() { "Active" } },{ "BaseUuid", new List<string>() { "BaseUuid" } },{ "ChangeDate", new List<string>() { "ChangeDate" } },{ "ChangeUser", new List<string>() { "ChangeUser" } },{ "CreateDate", new List<string>() { "CreateDate" } },{ "CreateUser", new List<string>() { "CreateUser" } },{ "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "FirmwareVersion", new List<string>() { "FirmwareVersion" } },{ "Name", new List<string>() { "Name" } },{ "SortOrder", new List<string>() { "SortOrder" } },{ "ValidatorDetailsObject", new List<string>() { "ValidatorDetails" } },{ "AdditionalInfo", new List<string>() { "AdditionalInfo" } },{ "Device", new List<string>() { "Device" } },{ "MeasurementConfig", new List<string>() { "MeasurementConfig" } } };
        }
        public static List<string> ClassNames
        {
            get;
            set;
        }

        public static Dictionary<string, List<string>> PropertyNames
        {
            get;
            set;
        }

        /// <summary>
        /// Ignores its argument and returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
