using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhFilterConfig entity and its properties to their XML tags.
        /// </summary>
        public static class NhFilterConfigNames
        {
            static NhFilterConfigNames()
            {
                ClassNames = new List<string> { "NhFilterConfig" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "FilterDetailsObject", new List<string> { "FilterDetails" } }, { "Name", new List<string> { "Name" } }, { "AdditionalInfo", new List<string> { "AdditionalInfo" } }, { "DeviceType", new List<string> { "DeviceType" } } };
            }

            public static List<string> ClassNames { get; set; }

            public static Dictionary<string, List<string>> PropertyNames { get; set; }

            /// <summary>
            /// Always false: no tag is skipped.
            /// </summary>
            public static bool Ignore(string tagName)
            {
                return false;
            }
        }
    }
}
