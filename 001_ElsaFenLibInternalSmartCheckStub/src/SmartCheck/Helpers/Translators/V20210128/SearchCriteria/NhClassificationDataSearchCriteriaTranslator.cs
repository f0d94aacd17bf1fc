/*
 * Translates classification-data search criteria between NhClassificationDataSearchCriteria and
 * the SmartCheckV20210128 ClassificationDataSearchCriteriaType. Seven fields are carried, and all
 * of them are nested criteria: two Uuid criteria for the configuration and its base Uuid, three
 * TimeStamp criteria for start, end and modification times, and two Uint32 criteria for data type
 * and period type. Each method creates the target object, hands every non-null field to the
 * IEntityTranslatorService with the target criteria type, and leaves null fields null. Exceptions
 * from any step are rethrown as CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
    using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

    /// <summary>
    /// NhClassificationDataSearchCriteria translator.
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType>
    {
        /// <inheritdoc />
        protected override LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhClassificationDataSearchCriteria value)
        {
            // The try wraps all seven nested translations. If one field fails, the whole object
            // fails, and no partly filled result is returned.
            try
            {
                LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType obj = default;
                obj = new LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType();
                // The configuration and base-Uuid criteria travel as separate UuidSearchCriteria
                // objects. They are translated independently, so either may be null while the
                // other is set.
                obj.CharacteristicValueConfig = value.CharacteristicValueConfig == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CharacteristicValueConfig);
                obj.CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid);
                // Start, end and modified timestamps are separate TimeStamp criteria. No relation
                // between start and end is checked here, so a range whose start lies after its end
                // passes through unchanged.
                obj.StartTimeStamp = value.StartTimeStamp == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.TimeStampSearchCriteria>(value.StartTimeStamp);
                obj.EndTimeStamp = value.EndTimeStamp == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.TimeStampSearchCriteria>(value.EndTimeStamp);
                obj.ModifiedTimeStamp = value.ModifiedTimeStamp == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.TimeStampSearchCriteria>(value.ModifiedTimeStamp);
                // DataType and PeriodType use Uint32SearchCriteria. The values inside them are
                // converted by the service's translator for that type, not by this class.
                obj.DataType = value.DataType == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.Uint32SearchCriteria>(value.DataType);
                obj.PeriodType = value.PeriodType == null ? default : service.Translate<LibInternal.SmartCheckStub.SmartCheckV20210128.Uint32SearchCriteria>(value.PeriodType);
                return obj;
            }
            catch (Exception ex)
            {
                // Wraps the failure and names the business type as the source, keeping the
                // original exception as the inner one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataSearchCriteria)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType value)
        {
            try
            {
                NhClassificationDataSearchCriteria obj = default;
                obj = new NhClassificationDataSearchCriteria();
                // Each field maps back to its Nh type under the same null rule. The three
                // timestamps use NhTimeStampSearchCriteria and the two type fields use
                // NhUInt32SearchCriteria.
                obj.CharacteristicValueConfig = value.CharacteristicValueConfig == null ? default : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig);
                obj.CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? default : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid);
                obj.StartTimeStamp = value.StartTimeStamp == null ? default : service.Translate<NhTimeStampSearchCriteria>(value.StartTimeStamp);
                obj.EndTimeStamp = value.EndTimeStamp == null ? default : service.Translate<NhTimeStampSearchCriteria>(value.EndTimeStamp);
                obj.ModifiedTimeStamp = value.ModifiedTimeStamp == null ? default : service.Translate<NhTimeStampSearchCriteria>(value.ModifiedTimeStamp);
                obj.DataType = value.DataType == null ? default : service.Translate<NhUInt32SearchCriteria>(value.DataType);
                obj.PeriodType = value.PeriodType == null ? default : service.Translate<NhUInt32SearchCriteria>(value.PeriodType);
                return obj;
            }
            catch (Exception ex)
            {
                // The message names the service type, because that is the source being read in
                // this direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LibInternal.SmartCheckStub.SmartCheckV20210128.ClassificationDataSearchCriteriaType)}", ex);
            }
        }
    }
}
