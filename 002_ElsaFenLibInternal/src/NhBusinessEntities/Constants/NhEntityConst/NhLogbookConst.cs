/*
 * Names for the NhLogbook type, each value equal to its identifier. The first block covers
 * Application, Culture, Exception, Level, Logger, Message, Server, the log entry names, ReadOnly
 * and the audit fields. The second names CharacteristicValueData, Device, ImportIncident and
 * UserConfirmed.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhLogbookConst
    {
        public const String NhTypeName = "NhLogbook";

        public const String Application = "Application";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String Culture = "Culture";
        public const String CurrentUuid = "CurrentUuid";
        public const String Exception = "Exception";
        public const String Level = "Level";
        /// <summary>
        /// LogEntry and LogEntryType are distinct strings, as are Level and Logger, so each must be
        /// picked by its exact name.
        /// </summary>
        public const String LogEntry = "LogEntry";
        public const String LogEntryType = "LogEntryType";
        public const String Logger = "Logger";
        public const String Message = "Message";
        public const String ReadOnly = "ReadOnly";
        public const String Server = "Server";

        public const String CharacteristicValueData = "CharacteristicValueData";
        public const String Device = "Device";
        public const String ImportIncident = "ImportIncident";
        public const String UserConfirmed = "UserConfirmed";
    }
}
