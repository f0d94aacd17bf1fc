/*
 * Maps the template search filter between the business NhTemplateSearchCriteria and the SmartCheck
 * V100 TemplateSearchCriteriaType. Its one optional field, ActiveOnly, is a nullable bool on the
 * business side and a value plus a Specified flag on the service side; both directions wrap any
 * failure in a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhTemplateSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateSearchCriteria, TemplateSearchCriteriaType>
    {
        #region Protected members
        protected override TemplateSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateSearchCriteria value)
        {
            try
            {
                // A null ActiveOnly becomes false with ActiveOnlySpecified false; true gives
                // true/true and false gives false/true, so only the Specified flag tells an unset
                // filter from an explicit false.
                return new TemplateSearchCriteriaType
                {
                    ActiveOnly = (value.ActiveOnly != null ? (bool)value.ActiveOnly : false),
                    ActiveOnlySpecified = (value.ActiveOnly != null ? true : false)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateSearchCriteria)), e);
            }
        }

        protected override NhTemplateSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateSearchCriteriaType value)
        {
            try
            {
                // Only the Specified flag decides here: when it is false the result is null even
                // if ActiveOnly holds true, so null survives a round trip through
                // BusinessToService and back.
                return new NhTemplateSearchCriteria
                {
                    ActiveOnly = (value.ActiveOnlySpecified ? value.ActiveOnly : new bool?()),
                    
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateSearchCriteriaType)), e);
            }
        }
        #endregion Protected members
    }
}
