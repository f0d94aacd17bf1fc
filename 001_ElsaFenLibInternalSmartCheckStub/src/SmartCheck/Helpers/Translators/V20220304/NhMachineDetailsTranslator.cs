/*
 * Converts machine details between the business entity and the service XML type in both directions
 * by carrying the single Parameters member across unchanged. Any exception raised on the way,
 * including the null reference thrown when the input itself is null, is rethrown as a
 * CommunicationTranslatorException that names the source type and keeps the original as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Machine;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304 {
    public class NhMachineDetailsTranslator: EntityMapperTranslator<NhMachineDetails, MachineDetailsXmlType> {
        #region Methods

        /// <summary>
        /// No conversion or check happens here, so the service side receives the Parameters value
        /// exactly as the entity holds it, null included.
        /// </summary>
        protected override MachineDetailsXmlType BusinessToService(IEntityTranslatorService service, NhMachineDetails value) {
            try {
                var localValue = new MachineDetailsXmlType() {
                    // 01. Parameters
                    Parameters = value.Parameters
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMachineDetails)}", ex);
            }
        }

        protected override NhMachineDetails ServiceToBusiness(IEntityTranslatorService service, MachineDetailsXmlType value) {
            try {
                var localValue = new NhMachineDetails() {
                    // 01. Parameters
                    Parameters = value.Parameters,
                };

                return localValue;
            } catch(Exception ex) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(MachineDetailsXmlType)}", ex);
            }
        }

        #endregion
    }
}
