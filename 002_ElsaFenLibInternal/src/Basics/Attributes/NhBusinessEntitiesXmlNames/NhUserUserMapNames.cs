/*
 * Provides the XML names for NhUserUserMap, set once by the static constructor.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhUserUserMapNames
    {
        static NhUserUserMapNames()
        {
            ClassNames = new List<string>() { "NhUserUserMap" };

            // Only two properties, CurrentUuid and DeviceUser. Any other property, such as Name,
            // has no entry.
            PropertyNames = new Dictionary<string, List<string>>() { { "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "DeviceUser", new List<string>() { "DeviceUser" } } };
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
        /// Returns false regardless of tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
