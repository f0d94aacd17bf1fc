using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base
{

    /// <summary>
    /// Interface um Zeitstempel anzupassen 
    /// Device                                                       FFT UNIWUCHT
    ///   |_ CharacteristicValueConfig    <= FindChild                |
    ///     |_ BearingCharacteristicValueConfig  <= Find Sensor      |
    ///     |_ TachoCharacteristicValueConfig          ^             ^   
    ///        \ FindMissingTimestamps 
    ///         \  MessHistoryCharacteristicValueConfig => Device
    /// </summary>
    public interface IAdjustTimeStampsHelper
    {
        /// <summary>
        /// Guid des Device auf Zeitstempel
        /// </summary>
        Dictionary<Guid, DateTime> TimeStamps { get; }

        /// <summary>
        /// Guid eines Devices auf Guid des CharacteristicValueConfig
        /// </summary>
        Dictionary<Guid, List<Guid>> ParentCharacValueConfigs { get; }
    }
}
