/*
 * Converts an unsigned 32-bit search criterion between the business and service types. It copies
 * Operand directly and converts Operator through the translator service. Both directions follow
 * one pattern: build the target in an object initializer and return it. Any exception is wrapped
 * in a CommunicationTranslatorException whose message names the type being read.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, Uint32SearchCriteria>
    {
        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                var returned = new Uint32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SmartCheckV20210506.SearchCriteriaOperator>(value.Operator),
                };

                return returned;
            }
            catch(Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt32SearchCriteria)}", exception);
            }
        }

        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, Uint32SearchCriteria value)
        {
            try
            {
                // The operator type is qualified with Basics.Enumerations because both imported
                // namespaces contain a type named SearchCriteriaOperator.
                var returned = new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };

                return returned;
            }
            catch(Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(Uint32SearchCriteria)}", exception);
            }
        }
    }
}
