using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhUser entity and its properties to their XML tags.
        /// </summary>
        public static class NhUserNames
        {
            static NhUserNames()
            {
                ClassNames = new List<string> { "NhUser" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "ChangeDate", new List<string> { "ChangeDate" } }, { "ChangeUser", new List<string> { "ChangeUser" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "CreateUser", new List<string> { "CreateUser" } }, { "IsDeviceUser", new List<string> { "IsDeviceUser" } }, { "IsReadonly", new List<string> { "IsReadonly" } }, { "IsWindowsUser", new List<string> { "IsWindowsUser" } }, { "UserData", new List<string> { "UserData" } }, { "UserDomain", new List<string> { "UserDomain" } }, { "UserGroup", new List<string> { "UserGroup" } }, { "UserName", new List<string> { "UserName" } }, { "UserPassword", new List<string> { "UserPassword" } }, { "UserPrincipalName", new List<string> { "UserPrincipalName" } }, { "Device", new List<string> { "Device" } } };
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
