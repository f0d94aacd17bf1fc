/*
 * Converts a machine structure read result between the business read/write type and the service
 * read type, covering three collections: machines, machine-bearing maps and structures. Each
 * non-null collection is handed whole to service.Translate. Business lists become arrays on the
 * way out, and service arrays become lists on the way in. A null collection stays null in both
 * directions, and failures are wrapped in CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    public class NhMachineStructureReadTranslator: EntityMapperTranslator<NhMachineStructureReadWriteType, MachineStructureReadType> {
        #region Methods

        protected override MachineStructureReadType BusinessToService(IEntityTranslatorService service, NhMachineStructureReadWriteType value) {
            try {
                var localValue = new MachineStructureReadType {
                    Machine = value.Machines != null ? service.Translate<MachineType[]>(value.Machines.ToArray()) : null,

                    MachineBearingCacheMap = value.MachineBearingMaps != null ? service.Translate<MachineBearingCacheMapType[]>(value.MachineBearingMaps.ToArray()) : null,

                    Structure = value.Structures != null ? service.Translate<StructureType[]>(value.Structures.ToArray()) : null
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineStructureReadWriteType)}", ex);
            }
        }

        /// <summary>
        /// The read type carries no external sources, so ExternalSources is not assigned here and
        /// keeps whatever the NhMachineStructureReadWriteType constructor gives it, unlike the
        /// empty lists produced when a configuration write is translated.
        /// </summary>
        protected override NhMachineStructureReadWriteType ServiceToBusiness(IEntityTranslatorService service, MachineStructureReadType value) {
            try {
                var localValue = new NhMachineStructureReadWriteType {
                    Machines = value.Machine != null ? service.Translate<NhMachine[]>(value.Machine).ToList() : null,

                    MachineBearingMaps = value.MachineBearingCacheMap != null ? service.Translate<NhMachineBearingMap[]>(value.MachineBearingCacheMap).ToList() : null,

                    Structures = value.Structure != null ? service.Translate<NhStructure[]>(value.Structure).ToList() : null
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineStructureReadType)}", ex);
            }
        }

        #endregion
    }
}
