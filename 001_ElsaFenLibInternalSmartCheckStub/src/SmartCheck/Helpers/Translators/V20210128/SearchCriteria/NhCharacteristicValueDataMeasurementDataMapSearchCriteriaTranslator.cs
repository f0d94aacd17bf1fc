/*
 * Translates search criteria that pair characteristic-value data with measurement data, between
 * NhCharacteristicValueDataMeasurementDataMapSearchCriteria and its SmartCheckV20210128 service
 * type. Both fields are nested Uuid criteria. Each direction hands them to the
 * IEntityTranslatorService and names the wanted target type as the generic argument; the
 * conversion itself happens in the service, not here. Null fields stay null without calling the
 * service. Any failure, here or in a nested translation, surfaces as a
 * CommunicationTranslatorException naming the outer source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>
    /// NhCharacteristicValueDataMeasurementDataMapSearchCriteria translator.
    /// </summary>
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataMeasurementDataMapSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataMeasurementDataMapSearchCriteria value)
        {
            // Everything that builds the result sits inside the try, so an exception thrown by a
            // nested Translate call is caught and wrapped as well.
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType();
                // The null check comes first, so an unset criterion stays null on the service
                // object and is never passed to Translate. A set one becomes a UuidSearchCriteria.
                obj.CharacteristicValueData = value.CharacteristicValueData == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CharacteristicValueData);
                obj.MeasurementData = value.MeasurementData == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.MeasurementData);
                return obj;
            }
            catch (Exception ex)
            {
                // A failure in a nested translation is wrapped again here. The outer exception
                // names this type, and the original failure stays reachable through the inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataMeasurementDataMapSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueDataMeasurementDataMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType value)
        {
            try
            {
                NhCharacteristicValueDataMeasurementDataMapSearchCriteria obj = default;
                obj = new NhCharacteristicValueDataMeasurementDataMapSearchCriteria();
                // The reverse direction asks the service for NhUuidSearchCriteria and applies the
                // same null rule to both fields, so a criteria object with only MeasurementData
                // set comes back with CharacteristicValueData null.
                obj.CharacteristicValueData = value.CharacteristicValueData == null ? default : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueData);
                obj.MeasurementData = value.MeasurementData == null ? default : service.Translate<NhUuidSearchCriteria>(value.MeasurementData);
                return obj;
            }
            catch (Exception ex)
            {
                // Same wrapping as the forward direction, but the message names the service type,
                // because that is the source being read here.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataMeasurementDataMapSearchCriteriaType)}", ex);
            }
        }
    }
}
