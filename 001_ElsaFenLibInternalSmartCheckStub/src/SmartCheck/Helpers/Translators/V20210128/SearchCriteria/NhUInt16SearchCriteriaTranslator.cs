/*
 * Translates a 16-bit unsigned search filter between the business type NhUInt16SearchCriteria and
 * the service type Uint16SearchCriteria. The operand is copied across unchanged, and the operator
 * is converted by asking the translator service for the other side's operator type. Any failure,
 * including one inside that nested call, is rethrown as CommunicationTranslatorException with the
 * original exception as its inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    /// <summary>
    /// Translator between <see cref="Uint16SearchCriteria"/> and <see cref="NhUInt16SearchCriteria"/>.
    /// </summary>
    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria,
        Uint16SearchCriteria>
    {
        /// <summary>
        /// Operator is read as declared on NhSearchCriteria, then converted through the service.
        /// </summary>
        protected override Uint16SearchCriteria BusinessToService(IEntityTranslatorService service,
            NhUInt16SearchCriteria value)
        {
            try
            {
                // A new object is built each time; only Operand and Operator are set.
                return new Uint16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator),
                };
            }
            catch (Exception e)
            {
                // Also covers a null value or service, whose NullReferenceException is wrapped
                // here.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhUInt16SearchCriteria)}",
                    e);
            }
        }

        /// <summary>
        /// Reverse direction: the operator target is named by its full Basics.Enumerations path.
        /// </summary>
        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service,
            Uint16SearchCriteria value)
        {
            try
            {
                return new NhUInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                // The message names the input type, so it tells which direction failed.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(Uint16SearchCriteria)}",
                    e);
            }
        }
    }
}
