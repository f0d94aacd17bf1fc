/*
 * Translates uuid search criteria between the business side, whose operands are Guid values, and
 * the service side, whose operands are strings. The operator is handed to service.Translate in
 * both directions. A null operand array stays null, and an empty array yields an empty array.
 * Errors, including unparsable uuid strings, are rethrown as CommunicationTranslatorException.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria
{
    /// <summary>
    /// Business to Smart check translator for UuidSearchCriteria.
    /// </summary>
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    { 
        /// <summary>
        /// Convert from <see cref="NhUuidSearchCriteria"/> element to <see cref="UuidSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="NhUuidSearchCriteria"/> element.</param>
        /// <returns><see cref="UuidSearchCriteria"/> element.</returns>
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            // A null value or a failing operator translation ends in the catch below.
            try
            {
                // When the operand array is null, the else branch still builds a criterion and
                // translates the operator, leaving Operand null.
                if (value.Operand != null)
                {
                    // The output array has the same length and is filled index by index, so
                    // operand order is preserved.
                    string[] operand = new string[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() uses the default hyphenated format: 32 lowercase hex
                        // digits grouped 8-4-4-4-12.
                        operand[i] = value.Operand[i].ToString();
                    }

                    // The operator is translated after the operands, so an operator failure still
                    // discards any converted operands.
                    return new UuidSearchCriteria()
                    {
                        Operand = operand,
                        Operator = service.Translate<SmartCheckV20160713.SearchCriteriaOperator>(value.Operator),
                    };

                }
                else
                {
                    // This branch is for a null operand array only; an empty array takes the
                    // branch above.
                    return new UuidSearchCriteria()
                    {
                        Operand = null,
                        Operator = service.Translate<SmartCheckV20160713.SearchCriteriaOperator>(value.Operator),
                    };

                }
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), ex);
            }
        }

        /// <summary>
        /// Convert from <see cref="UuidSearchCriteria"/> element to <see cref="NhUuidSearchCriteria"/> element.
        /// </summary>
        /// <param name="service">Entity translator service.</param>
        /// <param name="value"><see cref="UuidSearchCriteria"/> element.</param>
        /// <returns><see cref="NhUuidSearchCriteria"/> element.</returns>
        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {                
                // A null operand array maps to null, matching the business-to-service direction.
                if (value.Operand != null)
                {
                    // Index-by-index filling keeps the element order, so a list round-trips in the
                    // same sequence.
                    Guid[] operand = new Guid[value.Operand.Length];
                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // The Guid string constructor throws FormatException for a malformed
                        // string and ArgumentNullException for a null element. Either is caught
                        // and wrapped. A string produced by ToString in the other direction parses
                        // back to an equal Guid.
                        operand[i] = new Guid(value.Operand[i]);
                    }
                    return new NhUuidSearchCriteria()
                    {
                        Operand = operand,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };

                }
                else
                {
                    return new NhUuidSearchCriteria()
                    {
                        Operand = null,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };
                }
            }
            catch (Exception ex)
            {
                // The message names the service type, showing that the service-to-business
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UuidSearchCriteria)), ex);
            }
        }

    }
}
