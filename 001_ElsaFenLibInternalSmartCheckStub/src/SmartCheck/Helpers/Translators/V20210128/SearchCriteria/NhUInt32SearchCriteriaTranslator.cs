/*
 * Translates a 32-bit unsigned search filter between the business type NhUInt32SearchCriteria and
 * the service type Uint32SearchCriteria. The operand is assigned across without conversion, and
 * the operator goes through the translator service in each direction. Any exception is wrapped in
 * CommunicationTranslatorException, with the cause kept as the inner exception.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128.SearchCriteria
{
    /// <summary>
    /// Translator between <see cref="Uint32SearchCriteria"/> and <see cref="NhUInt32SearchCriteria"/>.
    /// </summary>
    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria,
        Uint32SearchCriteria>
    {
        /// <summary>
        /// Builds the service filter from the business one, reading Operator as declared on
        /// NhSearchCriteria.
        /// </summary>
        protected override Uint32SearchCriteria BusinessToService(IEntityTranslatorService service,
            NhUInt32SearchCriteria value)
        {
            try
            {
                // Operand is copied unchanged; only the operator needs a nested translation.
                return new Uint32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<SearchCriteriaOperator>(((NhSearchCriteria)value).Operator),
                };
            }
            catch (Exception e)
            {
                // A failed operator translation or a null argument ends here, with the first
                // exception kept as the inner exception.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhUInt32SearchCriteria)}",
                    e);
            }
        }

        /// <summary>
        /// Builds the business filter, converting the operator to the Basics.Enumerations operator
        /// type.
        /// </summary>
        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service,
            Uint32SearchCriteria value)
        {
            try
            {
                return new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception e)
            {
                // The message names Uint32SearchCriteria, the type that was being read.
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(Uint32SearchCriteria)}",
                    e);
            }
        }
    }
}
