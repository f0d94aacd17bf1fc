/*
 * Converts a full machine structure configuration for writing, between the business read/write
 * type and the service write type. It covers external sources, machines, machine-bearing links and
 * structures, and each collection goes through service.Translate for its array type. The two
 * directions treat a missing collection differently. Toward the service, every list is read with
 * no null check. From the service, a null array becomes an empty list.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        /// <summary>
        /// ToArray is called on each list directly, so a null list throws here and the catch
        /// reports it as a failure to translate the business type. Callers must therefore supply
        /// all four lists, even when they are empty.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                return new ConfigurationWriteType()
                {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", exception);
            }
        }

        /// <summary>
        /// Because missing arrays become empty lists and ToList never returns null, a returned
        /// object has four non-null lists that code can iterate without null checks.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                return new NhMachineStructureReadWriteType()
                {
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new List<NhExternalSource>(),
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : new List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new List<NhMachineBearingMap>(),
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : new List<NhStructure>()
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", exception);
            }
        }
    }
}
