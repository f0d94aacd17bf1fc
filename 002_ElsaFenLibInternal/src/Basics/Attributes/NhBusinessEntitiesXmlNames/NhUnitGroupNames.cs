/*
 * Holds the XML names for the NhUnitGroup entity. A static constructor fills a class-name list and
 * a property-to-tag dictionary before any member is first read. Each key is a property name, and
 * each value is the list of tag names for it.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhUnitGroupNames
    {
        static NhUnitGroupNames()
        {
            ClassNames = new List<string>() { "NhUnitGroup" };

            // Keys and tags match except UnitGroupDetailsObject, whose tag is UnitGroupDetails.
            PropertyNames = new Dictionary<string, List<string>>() { { "Active", new List<string>() { "Active" } },{ "ChangeDate", new List<string>() { "ChangeDate" } },{ "ChangeUser", new List<string>() { "ChangeUser" } },{ "CreateDate", new List<string>() { "CreateDate" } },{ "CreateUser", new List<string>() { "CreateUser" } },{ "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "ReadOnly", new List<string>() { "ReadOnly" } },{ "UnitGroupDetailsObject", new List<string>() { "UnitGroupDetails" } },{ "UnitType", new List<string>() { "UnitType" } } };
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
        /// Returns false for any tag, including null.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
