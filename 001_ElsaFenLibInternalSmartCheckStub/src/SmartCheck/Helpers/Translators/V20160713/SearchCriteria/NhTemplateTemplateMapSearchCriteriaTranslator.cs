using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Business to Smart check translator for TemplateTemplateMapType.
    /// </summary>
    public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
        /// <summary>
        /// Convert from <see cref="NhTemplateTemplateMapSearchCriteria"/> element to <see cref="TemplateTemplateMapSearchCriteriaType"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="NhTemplateTemplateMapSearchCriteria"/> element.</param>
        /// <returns><see cref="TemplateTemplateMapSearchCriteriaType"/> element.</returns>
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            // Any failure while building the service object, such as a null value, is rethrown as
            // a translation error naming the business type, with the original kept as the inner
            // exception.
            try
            {
                // The service type carries a bool plus a Specified flag instead of a nullable, so
                // a missing ActiveOnly goes out as false with ActiveOnlySpecified false, and the
                // service side should ignore the false.
                return new TemplateTemplateMapSearchCriteriaType()
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Convert from <see cref="TemplateTemplateMapSearchCriteriaType"/> element to <see cref="NhTemplateTemplateMapSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="TemplateTemplateMapSearchCriteriaType"/> element.</param>
        /// <returns><see cref="NhTemplateTemplateMapSearchCriteria"/> element.</returns>
        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
        {
            // Failures are wrapped in a translation error naming the service type, so callers
            // catch one exception type in either direction.
            try
            {
                // ActiveOnly is read only when its Specified flag is set; otherwise it comes back
                // as null, so a missing value round-trips as null rather than as false.
                return new NhTemplateTemplateMapSearchCriteria()
                {
                    ActiveOnly = value.ActiveOnlySpecified ? value.ActiveOnly : (bool?)null
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), ex);
            }
        }
    }
}
