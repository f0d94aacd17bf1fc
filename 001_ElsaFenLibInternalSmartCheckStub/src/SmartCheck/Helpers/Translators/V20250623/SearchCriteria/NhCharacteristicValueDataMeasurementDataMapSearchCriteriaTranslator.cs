/*
 * Converts a search filter that links characteristic value data to measurement data, in both
 * directions, with each side held as a nested UUID filter. The translator does not convert these
 * nested filters itself. It hands each non-null one to the IEntityTranslatorService it receives,
 * naming the target type: the plain service types going out and the Nh business types coming back.
 * Null nested filters are never passed to the service and stay null.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    /// <summary>
    ///     Translates <see cref="NhCharacteristicValueDataMeasurementDataMapSearchCriteria" /> to <see cref="CharacteristicValueDataMeasurementDataMapSearchCriteriaType" />.
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        protected override CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                // Each field is checked for null before the service is asked for a
                // UuidSearchCriteria, so a filter with only MeasurementData set yields a service
                // object whose CharacteristicValueData is null.
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch (Exception ex)
            {
                // A failure inside a nested translation is wrapped here too, so the caller sees
                // this outer type in the message and the nested error as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}", ex);
            }
        }

        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                // This mirrors the outbound mapping, with NhUuidSearchCriteria as the target type.
                // A field left null by the sender remains null instead of becoming an empty
                // filter.
                return new NhCharacteristicValueDataMeasurementDataMapSearchCriteria
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}", ex);
            }
        }
    }
}
