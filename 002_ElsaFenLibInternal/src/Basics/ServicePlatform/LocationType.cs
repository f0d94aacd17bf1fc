/*
 * Enumerates location kinds, written to and read from JSON by name through StringEnumConverter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ElsaFen.LibInternal.Basics.ServicePlatform
{
    [Flags]
    [JsonConverter(typeof(StringEnumConverter))]
    public enum LocationType
    {
        /// <summary>
        /// Zero, so an unset field reads as Undefined.
        /// </summary>
        Undefined = 0,
        Train = 1,
        Wind = 2,
        Machine = 3,
        DriveTrain = 4,
    }
}
