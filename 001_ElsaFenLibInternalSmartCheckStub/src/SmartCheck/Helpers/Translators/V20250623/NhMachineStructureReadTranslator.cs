/*
 * Converts the read form of a machine structure between NhMachineStructureReadWriteType and
 * MachineStructureReadType. The read form has three collections: machines, machine-bearing maps
 * and structures. Each collection is handed whole to service.Translate with the target array type,
 * which leaves element conversion to that call; this translator only switches between business
 * lists and service arrays. A null collection stays null in both directions, unlike the write
 * translator, which turns missing arrays into empty lists.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMachineStructureReadTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType>
    {
        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // Each list is turned into an array with ToArray before translating. For example,
                // a list of two NhMachine gives one MachineType[] from a single Translate call.
                // ExternalSources is not read here.
                var serviceValue = new MachineStructureReadType
                                      {
                                          Machine = value.Machines == null ? null : service.Translate<MachineType[]>(value.Machines.ToArray()),
                                          MachineBearingCacheMap = value.MachineBearingMaps == null ? null : service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                                          Structure = value.Structures == null ? null : service.Translate<StructureType[]>(value.Structures.ToArray())
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureReadWriteType)), ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value)
        {
            try
            {
                // Each translated array becomes a List through ToList. A null array gives a null
                // list, so code reading the result must check for null.
                var serviceValue = new NhMachineStructureReadWriteType
                                      {
                                          Machines = value.Machine == null ? null : service.Translate<NhMachine[]>(value.Machine).ToList(),
                                          MachineBearingMaps = value.MachineBearingCacheMap == null ? null : service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList(),
                                          Structures = value.Structure == null ? null : service.Translate<NhStructure[]>(value.Structure).ToList()
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(MachineStructureReadType)), ex);
            }
        }
    }
}
