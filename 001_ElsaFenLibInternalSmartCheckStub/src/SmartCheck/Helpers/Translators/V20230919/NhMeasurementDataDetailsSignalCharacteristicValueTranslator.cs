/*
 * Converts one signal characteristic value between the business entity and the service XML type,
 * turning its two Guids into strings and back and mapping the optional Speed through a Specified
 * flag. Value and UnitString are copied directly, no nested translation takes place, and errors
 * are rethrown as a CommunicationTranslatorException.
 */
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919 {
    /// <summary>
    /// The service argument is never used here, since all members are scalars, strings or Guids.
    /// </summary>
    public class NhMeasurementDataDetailsSignalCharacteristicValueTranslator : EntityMapperTranslator<BusinessEntities.NhMeasurementDataDetailsSignalCharacteristicValue, ServiceEntities.MeasurementDataDetailsXmlTypeSignalCharacteristicValue> {

        #region EntityMapperTranslatorOverrides

        /// <summary>
        /// A null Speed is sent as 0 with SpeedSpecified false, so it stays distinguishable from a
        /// real speed of 0.
        /// </summary>
        protected override ServiceEntities.MeasurementDataDetailsXmlTypeSignalCharacteristicValue BusinessToService(IEntityTranslatorService service, BusinessEntities.NhMeasurementDataDetailsSignalCharacteristicValue value) {
            try {
                return new ServiceEntities.MeasurementDataDetailsXmlTypeSignalCharacteristicValue() {
                    // Guid
                    CharacteristicValueUuid = value.CharacteristicValueUuid.ToString(),
                    // NullableType
                    Speed = value.Speed ?? default(global::System.Double),
                    SpeedSpecified = value.Speed != null,
                    // Double
                    Value = value.Value,
                    // String
                    UnitString = value.UnitString,
                    // Guid
                    UnitUuid = value.UnitUuid.ToString(),
                };
            } catch (Exception e) {
                // Guid.ToString does not throw for these non-nullable Guids, so failures here come
                // from the entity itself, such as a null value.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(BusinessEntities.NhMeasurementDataDetailsSignalCharacteristicValue)), e);
            }
        }

        /// <summary>
        /// CharacteristicValueUuid and UnitUuid must hold valid Guid text; null or malformed
        /// strings make new Guid throw.
        /// </summary>
        protected override BusinessEntities.NhMeasurementDataDetailsSignalCharacteristicValue ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.MeasurementDataDetailsXmlTypeSignalCharacteristicValue value) {
            try {
                return new BusinessEntities.NhMeasurementDataDetailsSignalCharacteristicValue() {
                    // Guid
                    CharacteristicValueUuid = new Guid(value.CharacteristicValueUuid),
                    // NullableType
                    Speed = !value.SpeedSpecified ? default(global::System.Double?) : value.Speed,
                    // Double
                    Value = value.Value,
                    // String
                    UnitString = value.UnitString,
                    // Guid
                    UnitUuid = new Guid(value.UnitUuid),
                };
            } catch (Exception e) {
                // Wraps Guid parsing failures so callers see the same exception type as in the
                // other direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ServiceEntities.MeasurementDataDetailsXmlTypeSignalCharacteristicValue)), e);
            }
        }
        #endregion
    }
}
