/*
 * Translates classification-data search criteria between the business entity and the service
 * contract type in both directions. There are seven optional nested criteria: two UUID, three time
 * stamp and two unsigned 32-bit ones. Each is delegated to the IEntityTranslatorService given to
 * the call, or left null when absent, so nothing is mapped by hand here. Each direction wraps any
 * failure in a CommunicationTranslatorException naming its source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;
using Base = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// The class has no fields, and all nested work goes through the service argument of each call.
    /// </summary>
    public class NhClassificationDataSearchCriteriaTranslator : EntityMapperTranslator<NhClassificationDataSearchCriteria, ClassificationDataSearchCriteriaType>
    {
        #region METHODS

        /// <summary>
        /// Translates the business entity T to the service entity S.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The business entity T.</param>
        /// <returns>The service entity S.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override ClassificationDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhClassificationDataSearchCriteria value)
        {
            // A failure in any of the seven Translate calls aborts the whole conversion, and the
            // caller gets only the wrapped exception, with the original inside.
            try
            {
                // The start, end and modified time stamps are three separate criteria, translated
                // independently with no relation between them enforced here. DataType and
                // PeriodType both map to Uint32SearchCriteria.
                return new ClassificationDataSearchCriteriaType()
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
                // Names the business type, which is the input for this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhClassificationDataSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Translates the service entity S to the business entity T.
        /// </summary>
        /// <param name="service">The entity translator service.</param>
        /// <param name="value">The service entity S.</param>
        /// <returns>The business entity T.</returns>
        /// <exception cref="CommunicationTranslatorException">E_COMMUNICATION_FAILURE</exception>
        protected override NhClassificationDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, ClassificationDataSearchCriteriaType value)
        {
            // If value is null, reading its first property throws, and that exception is wrapped
            // below like a translation failure.
            try
            {
                // This reverses the mapping above field for field: UUID criteria become
                // Base.NhUuidSearchCriteria, time stamps become Base.NhTimeStampSearchCriteria,
                // and the two 32-bit criteria become Base.NhUInt32SearchCriteria. A field added to
                // only one direction is dropped on the way back unless a matching line is added
                // here.
                return new NhClassificationDataSearchCriteria()
                {
                    CharacteristicValueConfig = value.CharacteristicValueConfig == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfig),
                    CharacteristicValueConfigBaseUuid = value.CharacteristicValueConfigBaseUuid == null ? null : service.Translate<Base.NhUuidSearchCriteria>(value.CharacteristicValueConfigBaseUuid),
                    StartTimeStamp = value.StartTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.StartTimeStamp),
                    EndTimeStamp = value.EndTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.EndTimeStamp),
                    ModifiedTimeStamp = value.ModifiedTimeStamp == null ? null : service.Translate<Base.NhTimeStampSearchCriteria>(value.ModifiedTimeStamp),
                    DataType = value.DataType == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.DataType),
                    PeriodType = value.PeriodType == null ? null : service.Translate<Base.NhUInt32SearchCriteria>(value.PeriodType)
                };
            }
            catch (Exception ex)
            {
                // Names the service type, which is the input of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ClassificationDataSearchCriteriaType)), ex);
            }
        }

        #endregion
    }
}
