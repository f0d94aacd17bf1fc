/*
 * Converts a time-stamp search criterion, made of an operand and a comparison operator, between
 * the business form and the V160 service form. The operand is copied across directly. The operator
 * goes through the translator service to the matching operator translator. A failure in either
 * step is rethrown as a CommunicationTranslatorException that names the source type and keeps the
 * original as the inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    public class NhTimeStampSearchCriteriaTranslator : EntityMapperTranslator<NhTimeStampSearchCriteria, TimeStampSearchCriteria>
    {
        protected override TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            try
            {
                // The generic argument picks the service-side SearchCriteriaOperator. The reverse
                // method names the Basics enumeration explicitly, because both types share the
                // simple name.
                return new TimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), exception);
            }
        }

        protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, TimeStampSearchCriteria value)
        {
            try
            {
                // A null value throws a NullReferenceException here, and the catch block turns it
                // into the wrapped translator exception.
                return new NhTimeStampSearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(TimeStampSearchCriteria)), exception);
            }
        }
    }
}
