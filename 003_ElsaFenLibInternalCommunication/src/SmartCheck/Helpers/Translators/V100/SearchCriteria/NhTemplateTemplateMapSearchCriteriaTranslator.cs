/*
 * Maps the template-map search filter between NhTemplateTemplateMapSearchCriteria and the V100
 * TemplateTemplateMapSearchCriteriaType. It converts the optional ActiveOnly flag between a
 * nullable bool and a value-plus-Specified pair, using the same scheme as the template criteria
 * translator.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhTemplateTemplateMapSearchCriteriaTranslator : EntityMapperTranslator<NhTemplateTemplateMapSearchCriteria, TemplateTemplateMapSearchCriteriaType>
    {
        #region Protected members
        protected override TemplateTemplateMapSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhTemplateTemplateMapSearchCriteria value)
        {
            try
            {
                // Example: ActiveOnly null gives ActiveOnly false with ActiveOnlySpecified false;
                // ActiveOnly false gives false with Specified true, which keeps an explicit false
                // distinct from no filter.
                return new TemplateTemplateMapSearchCriteriaType
                {
                    ActiveOnly = (value.ActiveOnly != null ? (bool)value.ActiveOnly : false),
                    ActiveOnlySpecified = (value.ActiveOnly != null ? true : false)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTemplateTemplateMapSearchCriteria)), e);
            }
        }

        protected override NhTemplateTemplateMapSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TemplateTemplateMapSearchCriteriaType value)
        {
            try
            {
                // ActiveOnly is ignored whenever ActiveOnlySpecified is false, and the result is
                // then an empty nullable bool.
                return new NhTemplateTemplateMapSearchCriteria
                {
                    ActiveOnly = (value.ActiveOnlySpecified ? value.ActiveOnly : new bool?()),
                    
                };
            }
            catch (Exception e)
            {
                // Any exception thrown in the try, including a NullReferenceException when value
                // itself is null, is rethrown with the source type's full name in the message and
                // the original exception as its inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TemplateTemplateMapSearchCriteriaType)), e);
            }
        }
        #endregion Protected members
    }
}
