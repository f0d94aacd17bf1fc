/*
 * Translates the search criteria linking characteristic value data to measurement data, in both
 * directions between business and service types. Only two UUID criteria are involved. Each is
 * delegated to the IEntityTranslatorService passed in, as UuidSearchCriteria toward the service
 * and as Base.NhUuidSearchCriteria toward the business side, and errors are rewrapped with the
 * source type named.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            // If value itself is null, the property reads throw, and that NullReferenceException
            // is wrapped below like any other failure.
            try
            {
                // Both criteria are optional and independent. A null on either side leaves that
                // property null on the result, so a filter with only MeasurementData set stays
                // that way, and Translate is never called with null here.
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                // This uses the same null guard as the forward mapping, so absence on the service
                // side maps to absence on the business side.
                var result = new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.MeasurementData)
                };
                return result;
            }
            catch (Exception ex)
            {
                // The inner exception carries the actual cause, for example a failure inside the
                // nested UUID translation.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}
