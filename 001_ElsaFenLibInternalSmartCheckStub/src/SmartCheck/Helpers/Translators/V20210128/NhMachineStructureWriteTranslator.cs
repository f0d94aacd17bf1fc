/*
 * Translates the machine-structure container to and from the service's configuration write type,
 * which also carries external sources. Outgoing, all four lists are converted as arrays through
 * the translator service. Incoming, each array becomes a list, and an empty list stands in for a
 * missing array. The two directions treat absence differently: the business side needs non-null
 * lists before sending, while a successful incoming translation leaves no list null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <inheritdoc/>
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        /// <inheritdoc/>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // There are no null checks here, so a null business list throws when ToArray is
                // called, and the catch below reports that as a failure to translate the whole
                // container.
                return new ConfigurationWriteType
                {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                // Missing arrays become empty lists, so callers can iterate every list without
                // null checks, and the result can be sent again through BusinessToService, which
                // needs all four lists.
                return new NhMachineStructureReadWriteType
                {
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new List<NhExternalSource>(),
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : new List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new List<NhMachineBearingMap>(),
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : new List<NhStructure>(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }
    }
}
