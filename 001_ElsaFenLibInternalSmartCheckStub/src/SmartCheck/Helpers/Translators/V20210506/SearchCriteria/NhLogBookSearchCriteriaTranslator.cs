using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    /// <summary>
    /// Maps logbook filters on the current id and a 32-bit level filter.
    /// </summary>
    public class NhLogBookSearchCriteriaTranslator : EntityMapperTranslator<NhLogBookSearchCriteria, LogBookSearchCriteriaType>
    {
        /// <summary>
        /// Translates a business model object to a service model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override LogBookSearchCriteriaType BusinessToService(IEntityTranslatorService service,
                                                                               NhLogBookSearchCriteria value)
        {
            try
            {
                // The level is translated only when present, so an unset level does not restrict
                // entries.
                return new LogBookSearchCriteriaType
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<Uint32SearchCriteria>(value.Level)
                };
            }
            catch (Exception ex)
            {
                // The message names the contract type, even though this is the business-to-service
                // direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookSearchCriteriaType)), ex);
            }
        }

        /// <summary>
        /// Translates a service model object to a business model one.
        /// </summary>
        /// <param name="service">Instance of service that creates the translator.</param>
        /// <param name="value">Object to translate.</param>
        /// <returns>Translated object.</returns>
        protected override NhLogBookSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
                                                                              LogBookSearchCriteriaType value)
        {
            try
            {
                // Contract fields that are null stay null in the business object.
                return new NhLogBookSearchCriteria
                {
                    CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria>(value.CurrentUuid),
                    Level = value.Level == null ? null : service.Translate<NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria>(value.Level)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LogBookSearchCriteriaType)), ex);
            }
        }
    }
}
