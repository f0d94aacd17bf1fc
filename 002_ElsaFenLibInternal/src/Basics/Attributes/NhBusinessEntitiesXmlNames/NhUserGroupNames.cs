using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhUserGroup entity and its properties to their XML tags.
        /// </summary>
        public static class NhUserGroupNames
        {
            static NhUserGroupNames()
            {
                ClassNames = new List<string> { "NhUserGroup" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "BaseUuid", new List<string> { "BaseUuid" } }, { "ChangeDate", new List<string> { "ChangeDate" } }, { "ChangeUser", new List<string> { "ChangeUser" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "CreateUser", new List<string> { "CreateUser" } }, { "GroupName", new List<string> { "GroupName" } }, { "IsReadOnly", new List<string> { "IsReadOnly" } } };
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
