/*
 * Converts the result of a machine-structure read between the business read/write container and
 * the service read type. Each of the three collections (machines, bearing maps and structures) is
 * passed to the translator service's Translate, which is asked for the array type of the other
 * side. Null collections stay null in both directions, so an absent list and an empty list stay
 * distinct. External sources are not mapped here, unlike in the write translator.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        /// <summary>
        /// Business collections go through LINQ ToArray before translation because Translate is
        /// called with array types on both sides. Each collection is checked for null first,
        /// because ToArray on a null list would throw and fail the whole read.
        /// </summary>
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                return new MachineStructureReadType()
                       {
                           Machine = value.Machines             !=  null ? service.Translate<MachineType[]>(value.Machines.ToArray())               : null,
                           MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
                           Structure              = value.Structures         != null ? service.Translate<StructureType[]>(value.Structures.ToArray())                     : null,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", e);
            }
        }

        /// <summary>
        /// Translate returns arrays, and ToList turns them into the lists the business container
        /// holds. The element types are fully qualified because this file imports only the
        /// ReadWriteTypes namespace of the business entities. An exception from any element
        /// translation aborts the whole call and is reported under the read type's name.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                return new NhMachineStructureReadWriteType()
                       {
                           Machines          = value.Machine             != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMachine[]>(value.Machine).ToList()                   : null,
                           MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,
                           Structures        = value.Structure           != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhStructure[]>(value.Structure).ToList()               : null,
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", e);
            }
        }
    }
}
