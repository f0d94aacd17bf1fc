using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhModule entity and its properties to their XML tags.
        /// </summary>
        public static class NhModuleNames
        {
            static NhModuleNames()
            {
                ClassNames = new List<string> { "NhModule" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "Attached", new List<string> { "Attached" } }, { "ChangeDate", new List<string> { "ChangeDate" } }, { "ChangeUser", new List<string> { "ChangeUser" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "CreateUser", new List<string> { "CreateUser" } }, { "IsNew", new List<string> { "IsNew" } }, { "Name", new List<string> { "Name" } }, { "ReadOnly", new List<string> { "ReadOnly" } }, { "Removable", new List<string> { "Removable" } }, { "ModuleDetailsObject", new List<string> { "ModuleDetails" } }, { "AdditionalInfo", new List<string> { "AdditionalInfo" } }, { "Device", new List<string> { "Device" } } };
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
