/*
 * Maps an unsigned 16-bit comparison criterion between the business NhUInt16SearchCriteria and the
 * service Uint16SearchCriteria. Operand is assigned directly, and Operator is converted between
 * the two operator enumerations through the translator service.
 */
using System;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<
        NhUInt16SearchCriteria, Uint16SearchCriteria>
    {
        protected override Uint16SearchCriteria BusinessToService(
            IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                // For example, an operand of 5 is assigned as 5 on the service side with no
                // conversion call. Only the operator passes through the service, and a failure
                // there is wrapped with the business type's name.
                return new Uint16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", e);
            }
        }

        protected override NhUInt16SearchCriteria ServiceToBusiness(
            IEntityTranslatorService service, Uint16SearchCriteria value)
        {
            try
            {
                // The business operator type is named through Basics.Enumerations to keep it apart
                // from the service SearchCriteriaOperator imported by the using directive.
                return new NhUInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint16SearchCriteria)}", e);
            }
        }
    }
}
