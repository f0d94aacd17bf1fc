/*
 * Converts a classification-data search filter in both directions by mapping seven optional nested
 * filters: two UUID filters, three timestamp filters (start, end and modified), and two 32-bit
 * filters (DataType and PeriodType). The class holds no state. Every non-null nested filter is
 * passed to the IEntityTranslatorService it receives, which builds the requested target type, and
 * null fields are copied across as null. Any exception is wrapped in a
 * CommunicationTranslatorException that names the type being converted from.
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
    ///     Translates <see cref="NhClassificationDataSearchCriteria" /> to <see cref="ClassificationDataSearchCriteriaType" />.
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, ClassificationDataSearchCriteriaType>
    {
        protected override ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhClassificationDataSearchCriteria value)
        {
            try
            {
                // Each field goes through the same null test, so a caller who sets only
                // StartTimeStamp gets a service object with one nested filter and six nulls. The
                // timestamp fields use TimeStampSearchCriteria and the DataType and PeriodType
                // fields use Uint32SearchCriteria.
                return new ClassificationDataSearchCriteriaType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<Uint32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<Uint32SearchCriteria>(value.PeriodType),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhClassificationDataSearchCriteria)}", ex);
            }
        }

        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ClassificationDataSearchCriteriaType value)
        {
            try
            {
                // The inbound direction pairs each field with the Nh business type that matches
                // its outbound type: NhUuidSearchCriteria, NhTimeStampSearchCriteria or
                // NhUInt32SearchCriteria. A field that is added to one direction but not the other
                // would be lost on a round trip.
                return new NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<NhUInt32SearchCriteria>(value.PeriodType),
                };
            }
            catch (Exception ex)
            {
                // Because all seven nested calls share one try block, the first failing field
                // stops the conversion and the remaining fields are not translated.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ClassificationDataSearchCriteriaType)}", ex);
            }
        }
    }
}
