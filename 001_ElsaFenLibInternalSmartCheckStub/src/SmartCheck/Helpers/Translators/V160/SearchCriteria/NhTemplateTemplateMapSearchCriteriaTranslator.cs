/*
 * Converts the template-map search criteria between the business form, which has a nullable
 * ActiveOnly, and the V160 service form, which has a bool plus an ActiveOnlySpecified flag. Each
 * direction builds a new object. Any exception is wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes ActiveOnly false with ActiveOnlySpecified false, and
                // true becomes true with the flag true. Without the flag, "no filter" could not be
                // told apart from false.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = value.ActiveOnly.GetValueOrDefault(), 
                    ActiveOnlySpecified = value.ActiveOnly.HasValue,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), exception);
            }
        }

        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
        {
            try
            {
                // The bool is read only when it is flagged. Unflagged input gives null whatever
                // ActiveOnly holds, so null survives a round trip.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = value.ActiveOnlySpecified ?  value.ActiveOnly : (bool?) null,
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), exception);
            }
        }
    }
}
