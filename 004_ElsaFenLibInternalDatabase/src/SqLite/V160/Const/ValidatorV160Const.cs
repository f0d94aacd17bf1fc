/*
 * Holds the SQLite table name and column names for validator records as compile-time string
 * constants, giving one spelling for each.
 */
using System;

namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    public class ValidatorV160Const
    {
        /// <summary>
        /// Being const, these strings are copied into referencing assemblies at compile time, so a
        /// rename needs those assemblies rebuilt.
        /// </summary>
        public const String TableName = "TBL_VALIDATOR";
        public const String CurrentUuid = "CURRENT_UUID";
        public const String BaseUuid = "BASE_UUID";
        public const String CreateUser = "CREATE_USER";
        public const String CreateDate = "CREATE_DATE";
        public const String ChangeUser = "CHANGE_USER";
        public const String ChangeDate = "CHANGE_DATE";
        public const String MeasurementConfig = "MEASUREMENT_CONFIG";
        public const String Active = "ACTIVE";
        public const String Name = "NAME";
        public const String Details = "DETAILS";
    }
}
