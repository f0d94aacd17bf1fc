/*
 * Converts a configuration write request between the business read/write container and the service
 * write type. It covers external sources, machines, machine-bearing maps and structures, and each
 * list is translated as a whole array through the translator service. The two directions treat
 * absence differently: outgoing, every list must be non-null, while incoming, a missing array
 * becomes an empty list. Failures are rethrown as a CommunicationTranslatorException naming the
 * source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    public class NhMachineStructureWriteTranslator : EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType> {
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value) {
            try {
                // There are no null checks here. A null list makes ToArray throw, and the catch
                // reports that as a failure to translate the whole container, so callers must
                // supply all four lists, empty if need be.
                return new ConfigurationWriteType()
                {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),
                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),
                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),
                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhMachineStructureReadWriteType)), ex);
            }
        }
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value) {
            try {
                // An absent array yields an empty list, not null, so code reading the result can
                // iterate every list without checking. For example, a request with only Machine
                // set gives a list of translated machines and three empty lists.
                return new NhMachineStructureReadWriteType()
                {
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList<NhExternalSource>() : new List<NhExternalSource>(),
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList<NhMachine>() : new List<NhMachine>(),
                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList<NhMachineBearingMap>() : new List<NhMachineBearingMap>(),
                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList<NhStructure>() : new List<NhStructure>()
                };
            } catch (Exception ex) {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ConfigurationWriteType)), ex);
            }
        }
    }
}
