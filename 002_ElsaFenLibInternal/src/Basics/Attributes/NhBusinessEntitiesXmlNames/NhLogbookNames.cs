using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
        /// <summary>
        /// Maps the NhLogbook entity and its properties to their XML tags.
        /// </summary>
        public static class NhLogbookNames
        {
            static NhLogbookNames()
            {
                ClassNames = new List<string> { "NhLogbook" };
                PropertyNames = new Dictionary<string, List<string>> { { "CurrentUuid", new List<string> { "CurrentUuid" } }, { "Application", new List<string> { "Application" } }, { "ChangeDate", new List<string> { "ChangeDate" } }, { "ChangeUser", new List<string> { "ChangeUser" } }, { "CreateDate", new List<string> { "CreateDate" } }, { "CreateUser", new List<string> { "CreateUser" } }, { "Culture", new List<string> { "Culture" } }, { "Exception", new List<string> { "Exception" } }, { "Level", new List<string> { "Level" } }, { "LogEntry", new List<string> { "LogEntry" } }, { "LogEntryType", new List<string> { "LogEntryType" } }, { "Logger", new List<string> { "Logger" } }, { "Message", new List<string> { "Message" } }, { "ReadOnly", new List<string> { "ReadOnly" } }, { "Server", new List<string> { "Server" } }, { "Device", new List<string> { "Device" } }, { "ImportIncident", new List<string> { "ImportIncident" } }, { "UserConfirmed", new List<string> { "UserConfirmed" } } };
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
