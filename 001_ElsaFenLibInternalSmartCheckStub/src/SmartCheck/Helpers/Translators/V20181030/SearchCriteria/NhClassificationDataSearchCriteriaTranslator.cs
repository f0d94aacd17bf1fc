/*
 * Converts classification data search criteria between the business model and the service model,
 * both ways. Seven optional nested criteria are mapped one to one: two UUID criteria, three
 * timestamp criteria and two 32-bit unsigned criteria, each through the translator service
 * supplied by the caller. A null field is kept null rather than translated, so an empty criteria
 * object maps to an empty criteria object. Failures are wrapped in a
 * CommunicationTranslatorException that carries the type being translated from.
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
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<buss.NhClassificationDataSearchCriteria, svc.ClassificationDataSearchCriteriaType>
    {
        /// <summary>
        /// DataType and PeriodType both become Uint32SearchCriteria. A field added here needs the
        /// service criterion type that matches its business counterpart, as NhUInt32SearchCriteria
        /// pairs with Uint32SearchCriteria.
        /// </summary>
        protected override svc.ClassificationDataSearchCriteriaType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, buss.NhClassificationDataSearchCriteria value)
        {
            try
            {
                // The start, end and modified timestamps are translated independently of one
                // another. Nothing here checks that start comes before end; that is left to
                // whatever reads the criteria.
                return new ClassificationDataSearchCriteriaType()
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
            catch (Exception exception)
            {
                // Any exception from building the object or from a nested Translate call is
                // rethrown with the business type in the message and the original as inner
                // exception.
                throw new CommunicationTranslatorException($"Cannot translate { typeof(buss.NhClassificationDataSearchCriteria) }", exception);
            }
        }

        protected override buss.NhClassificationDataSearchCriteria ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, svc.ClassificationDataSearchCriteriaType value)
        {
            try
            {
                // The inverse mapping converts each service criterion back to its Nh base
                // counterpart: UUID to NhUuidSearchCriteria, timestamp to
                // NhTimeStampSearchCriteria, and 32-bit to NhUInt32SearchCriteria.
                return new buss.NhClassificationDataSearchCriteria()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<buss.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<buss.Base.NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<buss.Base.NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<buss.Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<buss.Base.NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<buss.Base.NhUInt32SearchCriteria>(value.PeriodType),
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate { typeof(svc.ClassificationDataSearchCriteriaType) }", exception);
            }
        }
    }
}
