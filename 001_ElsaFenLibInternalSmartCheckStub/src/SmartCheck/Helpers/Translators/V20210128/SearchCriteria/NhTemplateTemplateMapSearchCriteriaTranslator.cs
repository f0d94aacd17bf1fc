/*
 * Converts template-to-template map search criteria between business and SmartCheck service forms.
 * The business side holds ActiveOnly as a nullable bool. The service side holds a bool with an
 * ActiveOnlySpecified flag. BusinessToService sets the flag from HasValue, and ServiceToBusiness
 * reads the bool only when the flag is set. Any failure is rethrown as a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    public class NhTemplateTemplateMapSearchCriteriaTranslator :
        EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(
            IEntityTranslatorService service,
            NhTemplateTemplateMapSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly sends false with ActiveOnlySpecified false; a value sends that
                // value with the flag true.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(),
                    ActiveOnlySpecified = value.ActiveOnly.HasValue
                };
            }
            catch (System.Exception ex)
            {
                // Covers a null value as well as other failures, and names the business type in
                // the message.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhTemplateTemplateMapSearchCriteria)}",
                    ex);
            }
        }

        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(
            IEntityTranslatorService service,
            TemplateTemplateMapSearchCriteriaType value)
        {
            try
            {
                // The (bool?)null branch lets an unflagged service value come back as null instead
                // of false.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified
                        ? value.ActiveOnly
                        : (bool?)null
                };
            }
            catch (System.Exception ex)
            {
                // Wraps any failure with the service type's full name.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(TemplateTemplateMapSearchCriteriaType)}",
                    ex);
            }
        }
    }
}
