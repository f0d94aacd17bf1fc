/*
 * Converts UUID search criteria between the business form, which holds operands as Guid values,
 * and the V20181030 service form, which holds them as strings. Both directions copy the operand
 * array element by element, pass a null array through as null, and translate the operator through
 * the supplied IEntityTranslatorService. Any exception raised along the way, including a malformed
 * GUID string or a failing operator translation, is wrapped in a CommunicationTranslatorException
 * that names the source type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using NhBusinessSearch = ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUuidSearchCriteria;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria
{
    /// <summary>
    /// Class NhUuidSearchCriteriaTranslator to manage translations between service and business object.
    /// </summary>
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhBusinessSearch, UuidSearchCriteria>
    {
        /// <summary>
        /// Converts an instance of business object to service object
        /// </summary>
        /// <exception cref="CommunicationTranslatorException">Thrown when the translation fails.</exception>
        /// <param name="service">The translator service.</param>
        /// <param name="value">The specific business object instance to be translated.</param>
        /// <returns>UuidSearchCriteria.</returns>
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhBusinessSearch value)
        {
            // The catch also covers a null value, whose first member access throws and is wrapped
            // like any other failure.
            try
            {
                // A null operand array stays null rather than becoming an empty array, while an
                // empty array yields an empty string array.
                if (value.Operand != null)
                {
                    var operand = new string[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() with no format gives the 36-character hyphenated form,
                        // 32 hex digits in groups of 8-4-4-4-12, which ServiceToBusiness can parse
                        // back with new Guid(string).
                        operand[i] = value.Operand[i].ToString();
                    }
                    var instance = new UuidSearchCriteria()
                    {
                        Operand = operand,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };

                    return instance;
                }
                else
                {
                    // Only the operator is carried over here, and the service object gets no
                    // operands.
                    var instance = new UuidSearchCriteria()
                    {
                        Operand = null,
                        Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                    };

                    return instance;
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhBusinessSearch)}", ex);
            }
        }

        /// <summary>
        /// Converts an instance of service object to business object.
        /// </summary>
        /// <param name="value">Service object instance to convert.</param>
        /// <param name="service">The translator service.</param>
        /// <exception cref="CommunicationTranslatorException">Thrown when the translation fails.</exception>
        /// <returns>NhUuidSearchCriteria.</returns>
        protected override NhBusinessSearch ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                // The null rule matches the outgoing direction: a null array in gives a null array
                // out.
                if (value.Operand != null)
                {
                    var operand = new Guid[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // new Guid(string) throws on a null or malformed element. For example, in
                        // a two-element array whose second string is not a GUID, the loop fails at
                        // i = 1 and the whole translation is aborted with no partial result.
                        operand[i] = new Guid(value.Operand[i]);
                    }

                    var instance = new NhBusinessSearch
                    {
                        Operand = operand,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };

                    return instance;
                }
                else
                {
                    var instance = new NhBusinessSearch
                    {
                        Operand = null,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };

                    return instance;
                }

            }
            catch (Exception ex)
            {
                // The inner exception keeps the original cause, such as the FormatException from a
                // bad GUID string.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UuidSearchCriteria)}", ex);
            }
        }
    }
}
