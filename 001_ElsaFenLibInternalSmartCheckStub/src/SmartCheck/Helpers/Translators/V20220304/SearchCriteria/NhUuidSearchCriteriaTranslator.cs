/*
 * Converts a search criterion over a list of identifiers between the business form, which holds
 * Guid values, and the V20220304 service form, which holds strings. Outbound, each Guid is written
 * with ToString; inbound, each string is parsed with the Guid constructor. Both directions work
 * index by index, so order is kept, a null operand array stays null and an empty one stays empty.
 * The operator goes through the translator service, and every failure is rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using T2Wcf = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, T2Wcf.UuidSearchCriteria>
    {
        protected override T2Wcf.UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                if (value.Operand != null)
                {
                    string[] operandUuidStrings = new string[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() with no format gives the hyphenated 36-character form,
                        // with groups of 8-4-4-4-12 hex digits. The Guid constructor in
                        // ServiceToBusiness reads this back to the same value.
                        operandUuidStrings[i] = value.Operand[i].ToString();
                    }
                    return new T2Wcf.UuidSearchCriteria
                    {
                        Operand = operandUuidStrings,
                        Operator = service.Translate<T2Wcf.SearchCriteriaOperator>(value.Operator)
                    };
                }
                
                // A null operand is passed on as null rather than replaced by an empty array, so
                // the two cases stay distinct on the service side.
                return new T2Wcf.UuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<T2Wcf.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), e);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, T2Wcf.UuidSearchCriteria value)
        {
            try
            {
                if (value.Operand != null)
                {
                    Guid[] operandGuids = new Guid[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // A malformed string throws FormatException and a null element throws
                        // ArgumentNullException. Either one aborts the whole criterion through the
                        // catch, and no partial array is returned.
                        operandGuids[i] = new Guid(value.Operand[i]);
                    }
                    return new NhUuidSearchCriteria
                    {
                        Operand = operandGuids,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }

                return new NhUuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(T2Wcf.UuidSearchCriteria)), e);
            }
        }
    }
}
