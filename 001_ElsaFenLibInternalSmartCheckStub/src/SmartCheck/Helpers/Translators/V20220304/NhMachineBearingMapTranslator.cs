using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    /// <summary>
    /// Translates a bearing assignment between its business form, with Guid keys, and the service
    /// form, where both keys travel as strings.
    /// </summary>
    public class NhMachineBearingMapTranslator: EntityMapperTranslator<NhMachineBearingMap, MachineBearingCacheMapType> {
        #region Methods

        /// <summary>
        /// A null Guid key becomes a null string, so the service may receive a map with no bearing
        /// or no machine.
        /// </summary>
        protected override MachineBearingCacheMapType BusinessToService(IEntityTranslatorService service, NhMachineBearingMap value) {
            try {
                var localValue = new MachineBearingCacheMapType() {
                    // 01. Active
                    Active = value.Active,

                    // 02. Bearing
                    BearingCache = value.BearingGuid != null ? value.BearingGuid.ToString() : null,

                    // 03. Machine
                    Machine = value.MachineGuid != null ? value.MachineGuid.ToString() : null
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineBearingMap)}", ex);
            }
        }

        /// <summary>
        /// A null string gives a null Guid key, so a map missing either key is read back as sent;
        /// the Guid constructor throws on a malformed string, so such a map fails as a whole.
        /// </summary>
        protected override NhMachineBearingMap ServiceToBusiness(IEntityTranslatorService service, MachineBearingCacheMapType value) {
            try {
                var localValue = new NhMachineBearingMap() {
                    // 01. Active
                    Active = value.Active,

                    // 02. Bearing
                    BearingGuid = value.BearingCache != null ? new Guid?(new Guid(value.BearingCache)) : new Guid?(),

                    // 03. Machine
                    MachineGuid = value.Machine != null ? new Guid?(new Guid(value.Machine)) : new Guid?(),
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineBearingCacheMapType)}", ex);
            }
        }

        #endregion
    }
}
