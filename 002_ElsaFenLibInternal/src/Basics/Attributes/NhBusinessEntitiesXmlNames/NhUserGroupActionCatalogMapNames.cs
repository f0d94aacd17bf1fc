using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhUserGroupActionCatalogMap entity and its properties to their XML tags.
        /// </summary>
        public static class NhUserGroupActionCatalogMapNames
        {
            static NhUserGroupActionCatalogMapNames()
            {
                ClassNames = new List<string> { "NhUserGroupActionCatalogMap" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "Active", new List<string> { "Active" } }, { "ActionCatalog", new List<string> { "ActionCatalog" } }, { "UserGroup", new List<string> { "UserGroup" } } };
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
