/*
 * Maps NhUserManagementState to its XML names: one class name plus eight property entries, each
 * listing a single tag equal to the property name.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    public static class NhUserManagementStateNames
    {
        static NhUserManagementStateNames()
        {
            ClassNames = new List<string>() { "NhUserManagementState" };

            // Unlike the unit tables, this has no Active or ReadOnly entry and no key ending in
            // Object, so each entry yields its own key, e.g. StateName gives StateName.
            PropertyNames = new Dictionary<string, List<string>>() { { "ChangeDate", new List<string>() { "ChangeDate" } },{ "ChangeUser", new List<string>() { "ChangeUser" } },{ "CreateDate", new List<string>() { "CreateDate" } },{ "CreateUser", new List<string>() { "CreateUser" } },{ "CurrentUuid", new List<string>() { "CurrentUuid" } },{ "State", new List<string>() { "State" } },{ "StateDetails", new List<string>() { "StateDetails" } },{ "StateName", new List<string>() { "StateName" } } };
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
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;        
        }

    }
    }
}
