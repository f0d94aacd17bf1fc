/*
 * Maps a time-stamp comparison between NhTimeStampSearchCriteria and the V100
 * TimeStampSearchCriteria. The operand is copied unchanged, and the comparison operator is
 * converted by the translator service between the service-side and business operator enumerations.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
        #region Protected members
        protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            try
            {
                // The unqualified SearchCriteriaOperator is the service-side type;
                // ServiceToBusiness spells out ElsaFen.LibInternal.Basics.Enumerations to target
                // the business enumeration instead.
                return new TimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), e);
            }
        }

        protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
        {
            try
            {
                // The value is dereferenced with no null check, so a null input throws inside the
                // try and is reported as a CommunicationTranslatorException naming
                // TimeStampSearchCriteria.
                return new NhTimeStampSearchCriteria
                {
					Operand = value.Operand,
					Operator = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
				};
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimeStampSearchCriteria)), e);
            }
        }
        #endregion Protected members
    }
}
