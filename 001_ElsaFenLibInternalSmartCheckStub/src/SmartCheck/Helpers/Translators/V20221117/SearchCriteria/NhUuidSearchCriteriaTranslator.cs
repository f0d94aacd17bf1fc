/*
 * Translates GUID-list search criteria between the business type, which holds Guid values, and the
 * service type, which holds strings. Outgoing values are formatted with ToString and incoming
 * strings are parsed with the Guid constructor. In both directions the operator goes through the
 * translator service. A null operand list stays null, an empty one gives an empty array, and any
 * failure is wrapped in CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using SearchCriteriaOperator = ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // The null check is needed because reading Length on a null array would throw.
                // With it, a missing list passes through as null.
                if (value.Operand != null)
                {
                    var operand = new string[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() with no argument gives 32 hex digits in hyphenated
                        // 8-4-4-4-12 groups. The Guid string constructor in ServiceToBusiness
                        // accepts that form, so values round-trip.
                        operand[i] = value.Operand[i].ToString();
                    }

                    return new UuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<SmartCheckV20221117.SearchCriteriaOperator>(value.Operator)
                    };
                }
                else
                {
                    // Null stays null rather than becoming an empty array, so the receiver can
                    // tell no operand from an empty list.
                    return new UuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<SmartCheckV20221117.SearchCriteriaOperator>(value.Operator)
                    };
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUuidSearchCriteria)}", ex);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                if (value.Operand != null)
                {
                    var operand = new Guid[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // new Guid throws on a null element or on text that is not a recognized
                        // GUID format. The catch below wraps that, so one bad element fails the
                        // whole criterion.
                        operand[i] = new Guid(value.Operand[i]);
                    }

                    return new NhUuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };
                }
                else
                {
                    return new NhUuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };
                }
            }
            catch (Exception ex)
            {
                // The message names the service type, marking a failure in the parse direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UuidSearchCriteria)}", ex);
            }
        }
    }
}
