/*
 * Translates a machine-structure snapshot for reading, between the business read/write container
 * and the service read type. It covers machines, machine-bearing links and structures. Each
 * collection is converted as a whole array through the translator service, which is asked for the
 * matching target array type. A null collection stays null in either direction instead of becoming
 * empty. External sources on the business container are neither read nor set by this read shape.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    /// <inheritdoc/>
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        /// <inheritdoc/>
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // ToArray turns each business list into an array because the service is asked for
                // array target types, and a null list skips the call and leaves the service member
                // null.
                return new MachineStructureReadType
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        /// <inheritdoc/>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                // ToList turns each translated array back into the list the business container
                // holds, and null service members stay null here, unlike the write translator,
                // which puts empty lists in their place.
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
