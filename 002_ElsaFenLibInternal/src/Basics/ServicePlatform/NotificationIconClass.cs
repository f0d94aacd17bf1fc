/*
 * Enumerates notification icon classes, written to and read from JSON as their names through
 * StringEnumConverter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    [Flags]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum NotificationIconClass
    {
        /// <summary>
        /// Zero, so an unset field reads as Undefined.
        /// </summary>
        Undefined = 0,
        Message = 1,
        SensorFailure = 2,
        OfflineAlarm = 3,
        AnalysisWarning = 4,
        NoAlarm = 5,
        Warning = 6,
        Alarm = 7,
    }
}
