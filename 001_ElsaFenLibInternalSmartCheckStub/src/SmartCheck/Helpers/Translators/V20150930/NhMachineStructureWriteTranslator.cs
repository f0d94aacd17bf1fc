/*
 * Converts a machine structure configuration to be written between NhMachineStructureReadWriteType
 * and ConfigurationWriteType, covering external sources, machines, machine-bearing maps and
 * structures. Element conversion for each collection is handed to service.Translate. Outgoing
 * translation requires all four business lists, while incoming translation turns each missing
 * array into an empty list, so its output meets the non-null precondition of BusinessToService.
 * Failures are wrapped in CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

    public class NhMachineStructureWriteTranslator :
        EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        protected override ConfigurationWriteType BusinessToService(
            IEntityTranslatorService service,
            NhMachineStructureReadWriteType value)
        {
            try
            {
                // There are no null checks here: ExternalSources, Machines, MachineBearingMaps and
                // Structures must each be non-null. Otherwise the ToArray call throws, and the
                // error surfaces as a CommunicationTranslatorException for the business type.
                return new ConfigurationWriteType
                {
                    ExternalSource =
                        service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap =
                        service.Translate<MachineBearingCacheMapType[]>(
                            value.MachineBearingMaps.ToArray()),
                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhMachineStructureReadWriteType)}",
                    e);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            ConfigurationWriteType value)
        {
            try
            {
                // Unlike the read translator, a null array becomes an empty list, not null. For
                // example, a configuration with machines but no Structure element yields
                // Structures with zero items.
                return new NhMachineStructureReadWriteType
                {
                    ExternalSources = value.ExternalSource != null
                                          ? service.Translate<NhExternalSource[]>(value.ExternalSource)
                                                .ToList()
                                          : new List<NhExternalSource>(),
                    Machines = value.Machine != null
                                   ? service.Translate<NhMachine[]>(value.Machine).ToList()
                                   : new List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null
                                             ? service.Translate<NhMachineBearingMap[]>(
                                                     value.MachineBearingCacheMap)
                                                 .ToList()
                                             : new List<NhMachineBearingMap>(),
                    Structures = value.Structure != null
                                     ? service.Translate<NhStructure[]>(value.Structure).ToList()
                                     : new List<NhStructure>()
                };
            }
            catch (Exception e)
            {
                // Nested translation errors are wrapped again here, and the nested exception is
                // kept as the inner one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ConfigurationWriteType)}",
                    e);
            }
        }
    }
}
