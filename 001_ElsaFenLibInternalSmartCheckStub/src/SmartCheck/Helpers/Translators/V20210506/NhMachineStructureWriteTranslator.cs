/*
 * Converts a machine configuration for writing between the shared read/write business type and
 * ConfigurationWriteType, covering external sources, machines, machine-bearing links and
 * structures. Each list is passed as an array to the translator service, which returns the
 * translated array for the requested element type. Unlike the read translator, the two directions
 * treat null differently: outgoing collections must be present, while incoming null arrays are
 * replaced by empty lists.
 */
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMachineStructureWriteTranslator :
        EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service,
            NhMachineStructureReadWriteType value)
        {
            try
            {
                // There are no null checks here: if any of the four lists is null, ToArray throws
                // and the catch turns that into a CommunicationTranslatorException. Callers must
                // therefore set all four lists, even if they are empty.
                return new()
                {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap =
                        service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service,
            ConfigurationWriteType value)
        {
            try
            {
                // Each null array becomes a new empty list, so code reading the result can
                // enumerate every collection without null checks. Passing the result back to
                // BusinessToService also does not fail on nulls.
                return new NhMachineStructureReadWriteType
                {
                    ExternalSources = value.ExternalSource != null
                        ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList()
                        : new System.Collections.Generic.List<NhExternalSource>(),
                    Machines = value.Machine != null
                        ? service.Translate<NhMachine[]>(value.Machine).ToList()
                        : new System.Collections.Generic.List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null
                        ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList()
                        : new System.Collections.Generic.List<NhMachineBearingMap>(),
                    Structures = value.Structure != null
                        ? service.Translate<NhStructure[]>(value.Structure).ToList()
                        : new System.Collections.Generic.List<NhStructure>(),
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }
    }
}
