/*
 * Translates a GUID-list search criterion between the business NhUuidSearchCriteria, which holds
 * Guid values, and the service UuidSearchCriteria, which holds their string forms. A null operand
 * stays null in both directions. Otherwise each element is converted and the result is collected
 * into an array, and in both branches the operator is passed through the translator service.
 * Failures are wrapped in CommunicationTranslatorException, with the cause kept as inner
 * exception.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria
{
    public class NhUuidSearchCriteriaTranslator : EntityMapperTranslator<NhUuidSearchCriteria, UuidSearchCriteria>
    {
        #region Protected Methods

        protected override UuidSearchCriteria BusinessToService(IEntityTranslatorService service, NhUuidSearchCriteria value)
        {
            try
            {
                // Guid.ToString gives the 36-character lower-case hyphenated form with 8-4-4-4-12
                // hex digits. An empty operand array yields an empty string array, not null.
                return value.Operand != null
                           ? new UuidSearchCriteria
                             {
                                 Operand = value.Operand.Select(g => g.ToString()).ToArray(),
                                 Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                             }
                           : new UuidSearchCriteria
                             {
                                 Operand = null,
                                 Operator = service.Translate<SearchCriteriaOperator>(value.Operator)
                             };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUuidSearchCriteria)}", e);
            }
        }

        protected override NhUuidSearchCriteria ServiceToBusiness(IEntityTranslatorService service, UuidSearchCriteria value)
        {
            try
            {
                // new Guid(string) accepts several textual layouts and throws for a malformed or
                // null element. ToArray forces the conversion now, inside the try, so such errors
                // are wrapped here instead of surfacing later during enumeration.
                return value.Operand != null
                           ? new NhUuidSearchCriteria
                             {
                                 Operand = value.Operand.Select(g => new Guid(g)).ToArray(),
                                 Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                             }
                           : new NhUuidSearchCriteria
                             {
                                 Operand = null,
                                 Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator)
                             };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(UuidSearchCriteria)}", e);
            }
        }

        #endregion
    }
}
