/*
 * Maps the read-side machine structure between the business aggregate
 * NhMachineStructureReadWriteType and the service MachineStructureReadType. Only machines, machine
 * bearing maps and structures are copied. Each collection is converted element by element through
 * the shared IEntityTranslatorService: business lists become service arrays, and arrays become
 * lists again. A missing collection stays null in both directions rather than becoming empty. Any
 * failure is rethrown as a CommunicationTranslatorException that names the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // Each list is turned into an array with ToArray before the service call, because
                // the service properties are arrays. A null list maps to a null array instead of
                // being passed to the service.
                return new MachineStructureReadType
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", e);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                // An absent array stays null here, unlike the write translator, which substitutes
                // empty lists. ExternalSources is left unset.
                return new NhMachineStructureReadWriteType
                {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : null,
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", e);
            }
        }
    }
}
