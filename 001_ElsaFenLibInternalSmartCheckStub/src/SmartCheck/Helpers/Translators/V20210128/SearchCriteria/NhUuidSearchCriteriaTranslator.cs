/*
 * Translates a UUID search filter between the business type NhUuidSearchCriteria, which holds a
 * Guid array, and the service type UuidSearchCriteria, which holds a string array. Each element is
 * converted in its own position, so order and length are kept, and a null array stays null instead
 * of becoming empty. The operator goes through the translator service in both directions. Any
 * exception, such as a string that cannot be read as a Guid, is rethrown as
 * CommunicationTranslatorException with the cause as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    /// <summary>
    /// Translator between <see cref="UuidSearchCriteria"/> and <see cref="NhUuidSearchCriteria"/>.
    /// </summary>
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria,
        UuidSearchCriteria>
    {
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service,
            NhUuidSearchCriteria value)
        {
            try
            {
                // Null and non-null operands take separate paths because a null array has no
                // length to copy; an empty array takes this path and yields an empty array.
                if (value.Operand != null)
                {
                    var guids = new string[value.Operand.Length];

                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString uses the hyphenated 36-character form, which new
                        // Guid(string) in ServiceToBusiness reads back to the same Guid.
                        guids[i] = value.Operand[i].ToString();
                    }

                    return new UuidSearchCriteria
                    {
                        Operand = guids,
                        Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator),
                    };
                }

                // A filter with no operand keeps Operand null on the service side; the operator is
                // still translated.
                return new UuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator),
                };
            }
            catch (Exception e)
            {
                // Also wraps a failure of the nested operator translation.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhUuidSearchCriteria)}",
                    e);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service,
            UuidSearchCriteria value)
        {
            try
            {
                // An empty string array yields an empty Guid array.
                if (value.Operand != null)
                {
                    var guids = new Guid[value.Operand.Length];

                    for (int i = 0; i < value.Operand.Length; i++)
                    {
                        // Throws for a string that is not a valid Guid, or for a null element; the
                        // catch below wraps either one, so one bad entry fails the whole filter.
                        guids[i] = new Guid(value.Operand[i]);
                    }

                    return new NhUuidSearchCriteria
                    {
                        Operand = guids,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                    };
                }

                // Null stays null rather than becoming an empty Guid array, matching
                // BusinessToService.
                return new NhUuidSearchCriteria
                {
                    Operand = null,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                // Names UuidSearchCriteria as the type that could not be read, with the parse or
                // operator error as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(UuidSearchCriteria)}",
                    e);
            }
        }
    }
}
