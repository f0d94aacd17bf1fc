/*
 * Converts between the business machine-structure type and the service configuration-write type,
 * carrying external sources, machines, machine-bearing maps and structures. Elements are converted
 * through the translator service. Errors in either direction are wrapped in a
 * CommunicationTranslatorException, with the cause kept inside. The two directions treat missing
 * collections differently: the outgoing direction needs every list to be present, while the
 * incoming direction turns missing arrays into empty lists.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // All four business lists must be non-null here, because ToArray is called on each
                // without a check. A null list throws, and the error comes out as the wrapped
                // exception in the catch below.
                return new ConfigurationWriteType
                {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),

                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),

                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),

                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray()),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                // A null service array becomes an empty list, never null. A value read in through
                // this method therefore always meets the non-null precondition of
                // BusinessToService above, so a write value can be translated in and straight back
                // out.
                return new NhMachineStructureReadWriteType
                {
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new System.Collections.Generic.List<NhExternalSource>(),
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : new System.Collections.Generic.List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new System.Collections.Generic.List<NhMachineBearingMap>(),
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : new System.Collections.Generic.List<NhStructure>(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }
    }
}
