/*
 * Gives the XML class and property names for NhUnitType. The static constructor sets both once,
 * before the class is first used, and the public setters let other code replace them afterwards.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhUnitTypeNames
    {
        static NhUnitTypeNames()
        {
            ClassNames = new List<string>() { "NhUnitType" };

            // UnitTypeDetailsObject maps to the tag UnitTypeDetails. AdditionalInfo appears here
            // but not in the unit or unit-group tables.
            PropertyNames = new Dictionary<string, List<string>>() { { "Active", new List<string>() { "Active" } },{ "ChangeDate", new List<string>() { "ChangeDate" } },{ "ChangeUser", new List<string>() { "ChangeUser" } },{ "CreateDate", new List<string>() { "CreateDate" } },{ "CreateUser", new List<string>() { "CreateUser" } },{ "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "Name", new List<string>() { "Name" } },{ "ReadOnly", new List<string>() { "ReadOnly" } },{ "UnitTypeDetailsObject", new List<string>() { "UnitTypeDetails" } },{ "AdditionalInfo", new List<string>() { "AdditionalInfo" } } };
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
        /// Does not inspect tagName and returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
