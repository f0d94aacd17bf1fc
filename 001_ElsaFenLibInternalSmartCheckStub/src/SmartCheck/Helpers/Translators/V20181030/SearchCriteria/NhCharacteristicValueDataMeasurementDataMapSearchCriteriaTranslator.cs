/*
 * Converts a characteristic-value/measurement map search criteria between its business form and
 * its service form, in both directions. Each direction builds a new object and passes each
 * non-null nested UUID criterion to the translator service for conversion, keeping null as null.
 * Any exception during the build is wrapped in a CommunicationTranslatorException that names the
 * source type and keeps the original as inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using System;
using buss = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using svc = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Entity mapper between entity
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<buss.NhCharacteristicValueDataMeasurementDataMapSearchCriteria, svc.CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        protected override svc.CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            try
            {
                // Both UUID criteria are optional. A null one stays null and is never passed to
                // service.Translate, so the service only sees criteria that are set.
                return new CharacteristicValueDataMeasurementDataMapSearchCriteriaType()
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch (Exception exception)
            {
                // Wraps any failure in one exception type with the original inside, including the
                // NullReferenceException thrown when value itself is null.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhCharacteristicValueDataMeasurementDataMapSearchCriteria) }", exception);
            }
        }

        protected override buss.NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                // Mirror of BusinessToService: the service UuidSearchCriteria values are turned
                // back into NhUuidSearchCriteria through the same translator service.
                return new buss.NhCharacteristicValueDataMeasurementDataMapSearchCriteria()
                {
                    CharacteristicValueData = value.CharacteristicValueData == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CharacteristicValueData),
                    MeasurementData = value.MeasurementData == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.MeasurementData),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.CharacteristicValueDataMeasurementDataMapSearchCriteriaType) }", exception);
            }
        }
    }
}
