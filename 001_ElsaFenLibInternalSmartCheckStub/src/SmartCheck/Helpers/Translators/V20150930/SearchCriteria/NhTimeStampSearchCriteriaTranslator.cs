/*
 * Converts a time stamp search criterion, an Operand together with an Operator, between business
 * and service forms. Operand is assigned straight across. Operator goes through the translator
 * service the same way NhSearchCriteriaTranslator converts it.
 * NhMeasurementDataSearchCriteriaTranslator uses these types for its MeasurementTimeStamp member.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using SmartCheckNS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhTimeStampSearchCriteriaTranslator :
        EntityMapperTranslator<NhTimeStampSearchCriteria, SmartCheckNS.TimeStampSearchCriteria>
    {

        public NhTimeStampSearchCriteriaTranslator() { }


        protected override SmartCheckNS.TimeStampSearchCriteria BusinessToService(IEntityTranslatorService service, NhTimeStampSearchCriteria value)
        {
            try
            {
                // Operator is read through a cast to NhSearchCriteria, so the member translated is
                // the one declared on that type.
                return new SmartCheckNS.TimeStampSearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckNS.SearchCriteriaOperator>(((NhSearchCriteria)value).Operator)
                };
            }
            catch (Exception ex)
            {
                // Failures in either the Operand copy or the enum translation are wrapped in
                // CommunicationTranslatorException naming NhTimeStampSearchCriteria.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhTimeStampSearchCriteria)), ex);
            }
        }//BusinessToService()

        
        protected override NhTimeStampSearchCriteria ServiceToBusiness(IEntityTranslatorService service, SmartCheckNS.TimeStampSearchCriteria value)
        {
            try
            {
                // Reverse mapping: Operand is copied as is, and Operator is translated into
                // Basics.Enumerations.SearchCriteriaOperator.
                return new NhTimeStampSearchCriteria()
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckNS.TimeStampSearchCriteria)), ex);
            }
        }//ServiceToBusiness()
    }
}
