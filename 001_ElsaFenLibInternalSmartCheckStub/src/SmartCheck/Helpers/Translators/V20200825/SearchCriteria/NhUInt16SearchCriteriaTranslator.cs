/*
 * Copies a UInt16 search criterion between the business NhUInt16SearchCriteria and the service
 * Uint16SearchCriteria. Operand is assigned as is, and Operator is converted by the translator
 * service passed in. Anything thrown while building the result is rethrown as
 * CommunicationTranslatorException, with the original kept as inner exception.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, Uint16SearchCriteria>
    {
        #region Protected Methods

        protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                return new Uint16SearchCriteria
                       {
                           Operand = value.Operand,
                           Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                       };
            }
            catch (Exception e)
            {
                // The message ends with the full name of the input type. A null value also lands
                // here, since reading its Operand throws inside the try.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", e);
            }
        }

        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint16SearchCriteria value)
        {
            try
            {
                // Operator is requested as Basics.Enumerations.SearchCriteriaOperator, qualified
                // because that namespace is not imported here.
                return new NhUInt16SearchCriteria
                       {
                           Operand = value.Operand,
                           Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                       };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint16SearchCriteria)}", e);
            }
        }

        #endregion
    }
}
