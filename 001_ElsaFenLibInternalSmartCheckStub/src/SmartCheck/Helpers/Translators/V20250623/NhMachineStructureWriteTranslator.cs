/*
 * Converts the write form of a machine structure between NhMachineStructureReadWriteType and
 * ConfigurationWriteType. It carries four collections: external sources, machines, machine-bearing
 * maps and structures. Each collection goes through service.Translate as an array and comes back
 * as a list. The two directions treat null differently: ServiceToBusiness replaces each missing
 * array with an empty list, so an object it returns always has the non-null lists that
 * BusinessToService requires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType>
    {
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value)
        {
            try
            {
                // There are no null checks here. A null list makes ToArray throw an
                // ArgumentNullException, which is wrapped below, so every list must be set, even
                // if empty.
                var serviceValue = new ConfigurationWriteType
                                      {
                                          ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                                          Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                                          MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                                          Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                                      };

                return serviceValue;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhMachineStructureReadWriteType)), ex);
            }
        }

        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value)
        {
            try
            {
                // A null service array becomes a new empty list. For example, a write with
                // machines but no Structure yields Structures with Count 0, and translating the
                // result back out does not fail.
                var readWriteType = new NhMachineStructureReadWriteType
                                      {
                                          ExternalSources = value.ExternalSource == null ? new List<NhExternalSource>() : service.Translate<NhExternalSource[]>(value.ExternalSource).ToList(),
                                          Machines = value.Machine == null ? new List<NhMachine>() : service.Translate<NhMachine[]>(value.Machine).ToList(),
                                          MachineBearingMaps = value.MachineBearingCacheMap == null ? new List<NhMachineBearingMap>() : service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList(),
                                          Structures = value.Structure == null ? new List<NhStructure>() : service.Translate<NhStructure[]>(value.Structure).ToList()
                                      };
                return readWriteType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConfigurationWriteType)), ex);
            }
        }
    }
}
