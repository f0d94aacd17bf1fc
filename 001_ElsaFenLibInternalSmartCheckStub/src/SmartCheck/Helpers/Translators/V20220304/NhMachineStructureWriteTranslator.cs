/*
 * Converts a full configuration write between the business read/write type and the service
 * ConfigurationWriteType, covering external sources, machines, machine-bearing maps and
 * structures, each translated as a whole collection through service.Translate. The two directions
 * treat null differently: ServiceToBusiness replaces every missing array with an empty list, while
 * BusinessToService calls ToArray on each list unchecked. An entity produced by ServiceToBusiness
 * can therefore always be passed straight back to BusinessToService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    public class NhMachineStructureWriteTranslator: EntityMapperTranslator<NhMachineStructureReadWriteType, ConfigurationWriteType> {
        #region Methods

        /// <summary>
        /// Requires all four lists to be non-null, because Enumerable.ToArray throws
        /// ArgumentNullException on a null list, which the catch below rethrows as a
        /// CommunicationTranslatorException for the whole configuration.
        /// </summary>
        protected override ConfigurationWriteType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value) {
            try {
                var localValue = new ConfigurationWriteType {
                    ExternalSource = service.Translate<ExternalSourceType[]>(value.ExternalSources.ToArray()),

                    Machine = service.Translate<MachineType[]>(value.Machines.ToArray()),

                    MachineBearingCacheMap = service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()),

                    Structure = service.Translate<StructureType[]>(value.Structures.ToArray())
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        /// <summary>
        /// A null array becomes an empty list rather than null, so a write carrying only machines
        /// yields an entity whose other three lists are empty.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, ConfigurationWriteType value) {
            try {
                var localValue = new NhMachineStructureReadWriteType {
                    ExternalSources = value.ExternalSource != null ? service.Translate<NhExternalSource[]>(value.ExternalSource).ToList() : new List<NhExternalSource>(),

                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : new List<NhMachine>(),

                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : new List<NhMachineBearingMap>(),

                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : new List<NhStructure>()
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConfigurationWriteType)}", ex);
            }
        }

        #endregion
    }
}
