using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Database.Tools
{
    /// <summary>
    /// interface for the Class that is wrtiting all concrete types into the database in a sequenced order
    /// </summary>
    public interface IOrderedWriter
    {
        /// <summary>
        /// Write all the concrete types in sequence...
        /// </summary>
        /// <returns></returns>
        SequenceResult WriteAllTypes(EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, IDataManagementService service, NhConfigurationSaveType configurationSaveType, NhMeasuredDataReadWriteType measuredDataReadWriteType, NhClassificationDataContainer classificationDataContainer, NhTrendDataReadWriteType trendDataReadWriteType, List<NhLogbook> logbooks, NhImportIncident importIncident);
    }
}
