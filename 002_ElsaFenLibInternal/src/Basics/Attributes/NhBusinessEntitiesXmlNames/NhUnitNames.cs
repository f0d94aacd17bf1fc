/*
 * Supplies XML naming data for NhUnit in the same shape as the other name classes in this partial
 * class: one class name and a dictionary from property name to its list of tag names. The static
 * constructor runs once, before first access, so both properties are set when read.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhUnitNames
    {
        static NhUnitNames()
        {
			ClassNames = new List<string>() { "NhUnit" };

            // Ten entries. UnitDetailsObject uses the tag UnitDetails, and the rest use their own
            // names.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active" } },
				{ "ChangeDate", new List<string>() { "ChangeDate" } },
				{ "ChangeUser", new List<string>() { "ChangeUser" } },
				{ "CreateDate", new List<string>() { "CreateDate" } },
				{ "CreateUser", new List<string>() { "CreateUser" } },
				{ "CurrentUuid", new List<string>() { "CurrentUuid" } },
				{ "Name", new List<string>() { "Name" } },
				{ "ReadOnly", new List<string>() { "ReadOnly" } },
				{ "UnitDetailsObject", new List<string>() { "UnitDetails" } },
				{ "UnitGroup", new List<string>() { "UnitGroup" } }
            };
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
        /// Always false, so no tag is skipped here.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
