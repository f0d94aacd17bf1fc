/*
 * Converts characteristic-value data search criteria between
 * NhCharacteristicValueDataSearchCriteria and the SmartCheckV20210128
 * CharacteristicValueDataSearchCriteriaType. All five fields are themselves criteria objects, so
 * both methods only route each field to the IEntityTranslatorService with the matching target
 * type. AlarmType becomes a Uint16 criterion, three identifier fields become Uuid criteria, and
 * MeasurementTimeStamp becomes a TimeStamp criterion. Null fields remain null. The two methods
 * mirror each other field for field, so a field added to one side needs a matching line in both.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>
    /// NhCharacteristicValueDataSearchCriteria translator.
    /// </summary>
    public class NhCharacteristicValueDataSearchCriteriaTranslator : EntityMapperTranslator<NhCharacteristicValueDataSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhCharacteristicValueDataSearchCriteria value)
        {
            // The try covers all five nested translations, so a failure in any one of them is
            // reported as a translator exception for this type.
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType();
                // AlarmType maps to Uint16SearchCriteria here and to NhUInt16SearchCriteria on the
                // way back. The two type names are capitalised differently, which matters when
                // editing either line.
                obj.AlarmType = value.AlarmType == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.Uint16SearchCriteria>(value.AlarmType);
                obj.CharacteristicValueConfig = value.CharacteristicValueConfig == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CharacteristicValueConfig);
                obj.JobData = value.JobData == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.JobData);
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CurrentUuid);
                // MeasurementTimeStamp goes through TimeStampSearchCriteria. As with the other
                // fields, a null is left null and the service is not called for it.
                obj.MeasurementTimeStamp = value.MeasurementTimeStamp == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.TimeStampSearchCriteria>(value.MeasurementTimeStamp);
                return obj;
            }
            catch (Exception ex)
            {
                // Any exception from the five nested translations is wrapped here, and the
                // original failure is carried as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacteristicValueDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhCharacteristicValueDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType value)
        {
            try
            {
                NhCharacteristicValueDataSearchCriteria obj = default;
                obj = new NhCharacteristicValueDataSearchCriteria();
                // This mirrors the forward mapping with the Nh criteria types. Each assignment is
                // independent of the others, so their order has no effect on the result.
                obj.AlarmType = value.AlarmType == null ? default : service.Translate<NhUInt16SearchCriteria>(value.AlarmType);
                obj.CharacteristicValueConfig = value.CharacteristicValueConfig == null ? default : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig);
                obj.JobData = value.JobData == null ? default : service.Translate<NhUuidSearchCriteria>(value.JobData);
                obj.CurrentUuid = value.CurrentUuid == null ? default : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid);
                obj.MeasurementTimeStamp = value.MeasurementTimeStamp == null ? default : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp);
                return obj;
            }
            catch (Exception ex)
            {
                // The message names the service type, because that is the source object in this
                // direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.CharacteristicValueDataSearchCriteriaType)}", ex);
            }
        }
    }
}
