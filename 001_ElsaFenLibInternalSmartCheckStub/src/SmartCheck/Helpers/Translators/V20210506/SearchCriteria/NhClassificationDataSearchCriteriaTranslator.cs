/*
 * Translates the classification-data search filter between the business model and the
 * SmartCheckV20210506 service model, one override per direction. Seven optional criteria are
 * carried over: two identifier criteria for the characteristic value configuration and its base
 * UUID, three time stamp criteria for start, end and modification, and two 32-bit unsigned
 * criteria for data type and period type. Every non-null criterion is delegated to the
 * IEntityTranslatorService passed in, with the target criterion type given explicitly. A null
 * criterion stays null without a call. Any exception is rethrown as a
 * CommunicationTranslatorException naming the input type, with the original kept as its inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    /// <summary>
    /// Each of the seven properties is mapped on its own, so any mix of set and unset criteria
    /// survives translation unchanged in shape.
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, ClassificationDataSearchCriteriaType>
    {
        /// <summary>
        /// Translates a business model object to a service model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service,
                                                                               NhClassificationDataSearchCriteria value)
        {
            // The try covers the whole initializer, so a null value or a failing nested
            // translation lands in the catch below.
            try
            {
                // Example: with StartTimeStamp and DataType set and the rest null, the service is
                // called twice, once for TimeStampSearchCriteria and once for
                // Uint32SearchCriteria. The five other result properties stay null.
                return new ClassificationDataSearchCriteriaType
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<Uint32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<Uint32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception ex)
            {
                // The message names NhClassificationDataSearchCriteria, the input of this
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhClassificationDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates a service model object to a business model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
                                                                              ClassificationDataSearchCriteriaType value)
        {
            // This direction has the same failure handling as BusinessToService, with the
            // service-side type named in the message.
            try
            {
                // This mirrors BusinessToService with Base-namespace targets. The two identifier
                // criteria map to NhUuidSearchCriteria, the three time stamps to
                // NhTimeStampSearchCriteria, and DataType and PeriodType to
                // NhUInt32SearchCriteria.
                return new NhClassificationDataSearchCriteria
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception ex)
            {
                // The message names ClassificationDataSearchCriteriaType, the input of this
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ClassificationDataSearchCriteriaType)), ex);
            }
        }
    }
}
