/*
 * Converts template search criteria between business and SmartCheck service forms. The only member
 * is ActiveOnly: a nullable bool on the business side, and a bool plus an ActiveOnlySpecified flag
 * on the service side. The two methods undo each other, so null, true and false all come back
 * unchanged after a round trip.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhTemplateSearchCriteriaTranslator :
        EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
    {
        protected override TemplateSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateSearchCriteria value)
        {
            try
            {
                // For example, ActiveOnly false gives false with the flag true, while null gives
                // false with the flag false. Only the flag tells these two apart.
                return new TemplateSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (System.Exception ex)
            {
                // The message names the business type, and the original exception is kept as the
                // inner one.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateSearchCriteria)}",
                    ex);
            }
        }

        protected override NhTemplateSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateSearchCriteriaType value)
        {
            try
            {
                // A cleared flag gives null whatever ActiveOnly holds; a set flag copies
                // ActiveOnly as is.
                return new NhTemplateSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?)null
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
