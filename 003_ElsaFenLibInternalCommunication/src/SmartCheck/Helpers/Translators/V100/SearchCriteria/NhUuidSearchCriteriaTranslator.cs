/*
 * Maps a uuid comparison between NhUuidSearchCriteria, whose operands are Guid values, and the
 * V100 UuidSearchCriteria, whose operands are strings. Each direction converts the operand array
 * element by element, keeping length and order, and lets the translator service convert the
 * operator. A null operand array stays null, and a parse or translation failure is wrapped in a
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        #region Protected members
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // A null Operand array is passed through as null, while an empty array yields an
                // empty string array; the operator is translated in both branches.
                if (value.Operand != null)
                {
                    string[] operand = new string[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() without a format uses the "D" form: 32 lowercase hex
                        // digits in groups of 8-4-4-4-12 separated by hyphens.
                        operand[i] = value.Operand[i].ToString();
                    }
                    return new UuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };
                }
                else
                {
                    return new UuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), e);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                // This mirrors BusinessToService: a null array stays null, and index i of the
                // result always comes from index i of the input.
                if (value.Operand != null)
                {
                    Guid[] operand = new Guid[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.Parse accepts several textual forms, including the hyphenated "D"
                        // form that BusinessToService produces. A malformed string raises
                        // FormatException and a null element raises ArgumentNullException, and the
                        // catch below rewraps either one.
                        operand[i] = Guid.Parse(value.Operand[i]);
                    }
                    return new NhUuidSearchCriteria
                    {
                        Operand = operand,
                        Operator = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }
                else
                {
                    return new NhUuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UuidSearchCriteria)), e);
            }
        }
        #endregion Protected members
    }
}
