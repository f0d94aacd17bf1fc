/*
 * Maps NhVersionInfo to its XML names. The static constructor sets one class name and five
 * property entries.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhVersionInfoNames
    {
        static NhVersionInfoNames()
        {
            ClassNames = new List<string>() { "NhVersionInfo" };

            // Each key maps to a one-element list with the same text, so IsReadOnlyMode is listed
            // as IsReadOnlyMode, not ReadOnly.
            PropertyNames = new Dictionary<string, List<string>>() { { "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "Comment", new List<string>() { "Comment" } },{ "Value", new List<string>() { "Value" } },{ "Name", new List<string>() { "Name" } },{ "IsReadOnlyMode", new List<string>() { "IsReadOnlyMode" } } };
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
        /// Returns false for any tag.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
