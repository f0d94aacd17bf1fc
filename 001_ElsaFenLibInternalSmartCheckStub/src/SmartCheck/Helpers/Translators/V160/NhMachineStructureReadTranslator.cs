/*
 * Converts a machine structure read result between NhMachineStructureReadWriteType and the V160
 * service type MachineStructureReadType. The three nested collections (machines, machine bearing
 * maps and structures) are handed to the translator service as arrays. The results come back as
 * arrays, which are kept as arrays or turned into lists. A null collection stays null in either
 * direction, and ExternalSources on the business object is never read or set here.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using Attribute = System.Attribute;
using EntityTranslatorException = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityTranslatorException;
using Object = System.Object;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {

        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // Each collection is turned into an array first, because the service translates a
                // whole array into the requested array type, such as MachineBearingCacheMapType[].
                MachineStructureReadType result =
                    new MachineStructureReadType
                        {
							Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,
							MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,
							Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
                        };
                return result;
            }
            catch (Exception ex)
            {
                // Failures from the nested translations are caught here as well, so the inner
                // exception may itself be a translation exception raised while converting one of
                // the collections.
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(NhMachineStructureReadWriteType)),
                    ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                // The service returns arrays, and ToList turns them into the lists the business
                // type holds. A null array gives a null list, not an empty one.
                NhMachineStructureReadWriteType result =
                    new NhMachineStructureReadWriteType
                    {
						Machines =  value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,
						MachineBearingMaps =  value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,
						Structures =  value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : null
                    }   ;
                return result;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    string.Format(
                        "Cannot translate {0}",
                        typeof(MachineStructureReadType)),
                    ex);
            }
        }

    }
}
