/*
 * Translates a UUID search criterion between NhUuidSearchCriteria, which holds Guid operands, and
 * the V20250623 UuidSearchCriteria, which holds them as strings. Going to the service, each Guid
 * is turned into text. Coming back, each string is parsed into a Guid. In both directions the
 * operator goes through the service's Translate. A null operand array stays null and is not
 * replaced by an empty array. Any error is rethrown as CommunicationTranslatorException with the
 * first exception as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    using V20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, V20250623.UuidSearchCriteria>
    {
        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.UuidSearchCriteria"/>.</returns>
        protected override V20250623.UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // Null is passed through as null, while an empty array goes on below and yields an
                // empty array. The operator is still translated in this branch.
                if (value.Operand == null)
                {
                    return new V20250623.UuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<V20250623.SearchCriteriaOperator>(value.Operator),
                    };
                }

                // The target array has the same length and order as the source, so the operand at
                // index i ends up at index i.
                string[] operand = new string[value.Operand.Length];
                for (int i = 0; i < value.Operand.Length; i++)
                {
                    // Guid.ToString() with no format gives the hyphenated form of 32 lower-case
                    // hex digits, e.g. "3f2504e0-4f89-11d3-9a0c-0305e82c3301".
                    operand[i] = value.Operand[i].ToString();
                }

                return new V20250623.UuidSearchCriteria
                {
                    Operand = operand,
                    Operator = service.Translate<V20250623.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUuidSearchCriteria)}", ex);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="NhUuidSearchCriteria"/>.</returns>
        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, V20250623.UuidSearchCriteria value)
        {
            try
            {
                // A null string array gives a null Guid array; the operator is still translated.
                if (value.Operand == null)
                {
                    return new NhUuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };
                }

                var operand = new Guid[value.Operand.Length];
                for (int i = 0; i < value.Operand.Length; i++)
                {
                    // new Guid(string) accepts the hyphenated form and other common Guid layouts.
                    // A malformed string throws FormatException and a null element throws
                    // ArgumentNullException. Either one aborts the whole translation, so no
                    // partial array is returned.
                    operand[i] = new Guid(value.Operand[i]);
                }

                return new NhUuidSearchCriteria
                {
                    Operand = operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // A single bad UUID string causes the whole criterion to fail, with a message
                // naming the service type and the parse error kept as the inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(V20250623.UuidSearchCriteria)}", ex);
            }
        }
    }
}
