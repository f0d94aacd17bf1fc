/*
 * Translates a machine structure read result between the shared read/write business type and
 * MachineStructureReadType, which holds machines, machine-bearing links and structures as arrays.
 * Each collection is passed to the translator service as a request for the target array type, so
 * the per-entity translators do the field mapping. In both directions a null collection stays null
 * instead of becoming empty, which differs from the write translator.
 */
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhMachineStructureReadTranslator :
        EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service,
            NhMachineStructureReadWriteType value)
        {
            try
            {
                // Only these three collections are mapped; ExternalSources on the business object
                // is not carried into the read type. ToArray is needed because the service is
                // asked for an array-to-array translation.
                return new()
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null
                        ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray())
                        : null,
                    Structure = value.Structures != null
                        ? service.Translate<StructureType[]>(value.Structures.ToArray())
                        : null
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service,
            MachineStructureReadType value)
        {
            try
            {
                // Results come back as arrays and are turned into lists with ToList. If a single
                // element fails inside the service, the whole translation is aborted through the
                // catch below.
                return new NhMachineStructureReadWriteType
                {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null
                        ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList()
                        : null,
                    Structures = value.Structure != null
                        ? service.Translate<NhStructure[]>(value.Structure).ToList()
                        : null
                };
            }
            catch (System.Exception ex)
            {
                throw new CommunicationTranslatorException($@"Cannot translate {typeof(MachineStructureReadType)}", ex);
            }
        }
    }
}
