/*
 * Converts a search filter that pairs a characteristic-value-data UUID criterion with a
 * measurement-data UUID criterion between the business entity and the V20230919 service type, in
 * both directions. Each direction builds a fresh object and hands each non-null sub-criterion to
 * the shared IEntityTranslatorService, asking for the UUID criterion type of the other side. Any
 * error during conversion is rethrown as a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <summary>
        /// Null sub-criteria stay null and the service is not called for them. For example, a
        /// filter with only MeasurementData set yields a service object whose
        /// CharacteristicValueData is null.
        /// </summary>
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception e)
            {
                // An exception from a nested translation becomes the inner exception here, and so
                // does the NullReferenceException raised when value itself is null. The message
                // names the business type being translated.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}", e);
            }
        }
        /// <summary>
        /// This is the reverse of BusinessToService: each UUID criterion is mapped back to the
        /// business NhUuidSearchCriteria, again skipping nulls.
        /// </summary>
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueData), MeasurementData = value.MeasurementData == null ? null : service.Translate<ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.MeasurementData)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}", e);
            }
        }
    }
}
