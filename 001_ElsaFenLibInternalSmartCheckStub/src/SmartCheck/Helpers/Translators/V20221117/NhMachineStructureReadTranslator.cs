/*
 * Converts a machine structure read result between the business read/write container and the
 * service read type, one list at a time. Each of the three lists (machines, machine-bearing maps
 * and structures) goes to the translator service as a whole array, and the service does the
 * per-element conversion. This class only reshapes a List into an array and back. A null list on
 * either side stays null rather than becoming empty. Any failure, including one raised inside the
 * service for a single element, is rethrown as a CommunicationTranslatorException naming the
 * container type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using System.Linq;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType> {
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value) {
            try {
                // Each list is checked on its own. For example, a container with machines but no
                // structures yields a Machine array and a null Structure.
                return new MachineStructureReadType()
                {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : (MachineType[]) null,
                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : (MachineBearingCacheMapType[]) null,
                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : (StructureType[]) null
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMachineStructureReadWriteType)), ex);
            }
        }
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value) {
            try {
                // ToList turns each translated array into a new List. Absent arrays map to null
                // lists here, unlike the write translator, which substitutes empty lists.
                return new NhMachineStructureReadWriteType()
                {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList<NhMachine>() : (System.Collections.Generic.List<NhMachine>) null,
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList<NhMachineBearingMap>() : (System.Collections.Generic.List<NhMachineBearingMap>) null,
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList<NhStructure>() : (System.Collections.Generic.List<NhStructure>) null
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (MachineStructureReadType)), ex);
            }
        }
    }
}
