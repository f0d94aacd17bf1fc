using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhChannelType entity and its properties to their XML tags.
        /// </summary>
        public static class NhChannelTypeNames
        {
            static NhChannelTypeNames()
            {
                ClassNames = new List<string> { "NhChannelType" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "ChannelTypeDetailsObject", new List<string> { "ChannelTypeDetails" } }, { "IsDigital", new List<string> { "IsDigital" } }, { "IsInput", new List<string> { "IsInput" } }, { "IsPermanent", new List<string> { "IsPermanent" } }, { "Name", new List<string> { "Name" } }, { "FilterConfig", new List<string> { "FilterConfig" } }, { "ChannelGroup", new List<string> { "ChannelGroup" } } };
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
