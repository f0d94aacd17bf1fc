/*
 * Converts an unsigned 16-bit search criterion between its business form and its service form. The
 * operand is copied as is, and only the operator is converted. The operator goes to the translator
 * service, which converts between the two enumerations that share the name SearchCriteriaOperator
 * but sit in different namespaces. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException naming the source type, with the cause kept as the inner
 * exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, Uint16SearchCriteria>
    {
        protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                var returned = new Uint16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20210506.SearchCriteriaOperator>(value.Operator),
                };

                return returned;
            }
            catch(Exception exception)
            {
                // This also catches a null value, whose Operand access throws inside the try, and
                // any failure from the operator translation.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", exception);
            }
        }

        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint16SearchCriteria value)
        {
            try
            {
                var returned = new NhUInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };

                return returned;
            }
            catch(Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint16SearchCriteria)}", exception);
            }
        }
    }
}
