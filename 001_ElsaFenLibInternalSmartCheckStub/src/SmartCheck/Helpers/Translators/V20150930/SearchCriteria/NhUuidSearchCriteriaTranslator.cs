/*
 * Converts UUID search criteria between NhUuidSearchCriteria, whose operands are Guid values, and
 * the service UuidSearchCriteria, whose operands are strings. Each direction converts the array
 * element by element in order, keeps a null array as null, and translates Operator through the
 * service. Failures, including malformed UUID strings, are rethrown as
 * CommunicationTranslatorException naming the source type.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // A null Operand is passed on as null rather than as an empty array; an empty
                // array stays empty.
                if (value.Operand != null)
                {
                    var converted = new string[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // Guid.ToString() with no format gives the hyphenated 36-character
                        // lowercase form (format D).
                        converted[i] = value.Operand[i].ToString();
                    }
                    return new UuidSearchCriteria
                    {
                        Operand = converted,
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
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhUuidSearchCriteria)), ex);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                // An array of two strings yields two Guids at the same indexes.
                if (value.Operand != null)
                {
                    var converted = new Guid[value.Operand.Length];
                    for (var i = 0; i < value.Operand.Length; i++)
                    {
                        // new Guid(string) accepts several layouts, with or without hyphens or
                        // braces; a string it cannot parse throws FormatException and a null
                        // element throws ArgumentNullException, both wrapped by the catch below.
                        converted[i] = new Guid(value.Operand[i]);
                    }
                    return new NhUuidSearchCriteria
                    {
                        Operand = converted,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }
                else
                {
                    return new NhUuidSearchCriteria
                    {
                        Operand = null,
                        Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                    };
                }
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(UuidSearchCriteria)), ex);
            }
        }
    }
}
