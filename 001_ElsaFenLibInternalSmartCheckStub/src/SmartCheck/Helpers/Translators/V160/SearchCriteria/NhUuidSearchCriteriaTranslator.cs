/*
 * Converts a UUID search criterion between the business form, which holds an array of Guid
 * operands, and the V160 service form, which holds them as strings. Each direction copies the
 * array element by element, converting the type. A null operand array is kept as null. The
 * operator goes through the translator service. A string that does not parse as a Guid, or any
 * other failure, is wrapped in a CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // A null array stays null instead of becoming an empty array. This keeps "no
                // operands" apart from "zero operands" across the boundary.
                if (value.Operand != null)
                {
                    string[] operand = new string[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // The parameterless Guid.ToString gives the hyphenated form, 32 hex digits
                        // grouped 8-4-4-4-12.
                        operand[i] = value.Operand[i].ToString();
                    }

                    return new UuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };
                }

                return new UuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), exception);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                // An empty array gives an empty Guid array. Null gives null, as in the outgoing
                // direction.
                if (value.Operand != null)
                {
                    Guid[] operand = new Guid[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // The Guid constructor accepts several text layouts, such as hyphenated or
                        // brace-wrapped. A malformed string throws FormatException and a null
                        // element throws ArgumentNullException, and both are wrapped at the catch
                        // below.
                        operand[i] = new Guid(value.Operand[i]);
                    }

                    return new NhUuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }

                return new NhUuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UuidSearchCriteria)), exception);
            }
        }
    }
}
