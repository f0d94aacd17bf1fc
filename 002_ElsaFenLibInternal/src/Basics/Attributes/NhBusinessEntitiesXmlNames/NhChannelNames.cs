using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhChannel entity and its properties to their XML tags.
        /// </summary>
        public static class NhChannelNames
        {
            static NhChannelNames()
            {
                ClassNames = new List<string> { "NhChannel" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "Enabled", new List<string> { "Enabled" } }, { "ChangeDate", new List<string> { "ChangeDate" } }, { "ChangeUser", new List<string> { "ChangeUser" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "CreateUser", new List<string> { "CreateUser" } }, { "IsNew", new List<string> { "IsNew" } }, { "ChannelDevice", new List<string> { "ChannelDevice" } }, { "Name", new List<string> { "Name" } }, { "TypeIndex", new List<string> { "TypeIndex" } }, { "AdditionalInfo", new List<string> { "AdditionalInfo" } }, { "ChannelType", new List<string> { "ChannelType" } }, { "Module", new List<string> { "Module" } } };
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
