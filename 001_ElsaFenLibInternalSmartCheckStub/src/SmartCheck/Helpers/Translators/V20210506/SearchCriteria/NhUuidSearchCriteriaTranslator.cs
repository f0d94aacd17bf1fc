/*
 * Converts a UUID search criterion, whose operand is an array, between business and service forms:
 * business operands are Guid values and service operands are strings. Each element is converted in
 * turn into a new array of the same length and order. The operator is handed to the translator
 * service. A null array stays null in both directions. Any failure, including a string that is not
 * a GUID, is rethrown as a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                if(value.Operand != null)
                {
                    // translate guids to strings
                    var outputOperands = new string[value.Operand.Length];
                    // Guid.ToString() with no format argument writes 32 hex digits in the
                    // hyphenated 8-4-4-4-12 grouping. An empty operand array gives an empty string
                    // array.
                    for(int i = 0; i < value.Operand.Length; i++)
                    {
                        outputOperands[i] = value.Operand[i].ToString();
                    }

                    var returned = new UuidSearchCriteria
                    {
                        Operand = outputOperands,
                        Operator = service.Translate<SmartCheckV20210506.SearchCriteriaOperator>(value.Operator),
                    };
                    return returned;
                }
                else // null operand means null or not null operator only
                {
                    // The operator is still translated on this path, so a bad operator fails the
                    // same way whether or not operands are present.
                    var returned = new UuidSearchCriteria
                    {
                        Operand =  null,
                        Operator = service.Translate<SmartCheckV20210506.SearchCriteriaOperator>(value.Operator),
                    };
                    return returned;
                }
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUuidSearchCriteria)}", exception);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                if(value.Operand != null)
                {
                    // translate strings to guids
                    var outputOperands = new Guid[value.Operand.Length];
                    // new Guid(string) throws on a null element or on text it cannot parse as a
                    // GUID. The catch below wraps that error, so one bad element fails the whole
                    // criterion instead of being skipped.
                    for(int i = 0; i < value.Operand.Length; i++)
                    {
                        outputOperands[i] = new Guid(value.Operand[i]);
                    }

                    var returned = new NhUuidSearchCriteria
                    {
                        Operand = outputOperands,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };
                    return returned;
                }
                else // null operand means null or not null operator only
                {
                    var returned = new NhUuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };
                    return returned;
                }
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UuidSearchCriteria)}", exception);
            }
        }
    }
}
