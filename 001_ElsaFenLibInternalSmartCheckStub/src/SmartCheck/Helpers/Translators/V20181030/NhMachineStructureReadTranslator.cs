/*
 * Converts a machine structure read result between the business read/write type and the service
 * read type. The business type holds machines, machine-bearing links and structures as lists, and
 * the service type holds them as arrays. Each collection is passed whole to service.Translate for
 * its array type, which leaves the per-element mapping to the service. A null collection on either
 * side stays null instead of becoming empty, and a failure in any nested translation is wrapped as
 * a CommunicationTranslatorException naming the outer type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        /// <summary>
        /// ExternalSources is not read in this direction. ServiceToBusiness does not set it either,
        /// so it keeps whatever the constructor gives it.
        /// </summary>
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                return new MachineStructureReadType()
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", exception);
            }
        }

        /// <summary>
        /// ToList turns each translated array into the list the business type holds. The null check
        /// comes first so that Translate is never called with a null array here.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                return new NhMachineStructureReadWriteType()
                {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : null
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", exception);
            }
        }
    }
}
