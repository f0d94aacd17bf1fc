/*
 * Converts a machine-structure snapshot between the business read/write type and the service read
 * type, in both directions, over three collections: machines, machine-bearing maps and structures.
 * Each collection is passed whole to the injected translator service, so the rules for each
 * element sit in the element translators, such as the machine translator. A null collection stays
 * null on either side instead of becoming empty. Any failure is rethrown as a
 * CommunicationTranslatorException that keeps the original exception as its inner cause.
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
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // The business lists are copied to arrays with ToArray because the service type
                // holds arrays. The service then translates that array into an array of the
                // service element type.
                return new MachineStructureReadType
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                return new NhMachineStructureReadWriteType
                {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", ex);
            }
        }
    }
}
