/*
 * Translates an unsigned 32-bit search criterion between NhUInt32SearchCriteria and the V20250623
 * Uint32SearchCriteria. The steps are the same as for the 16-bit criterion: the operand is copied
 * directly, and the operator goes through the service's Translate for the target operator enum.
 * Every failure surfaces as CommunicationTranslatorException, with the original exception kept as
 * its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    using V20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    public class NhUInt32SearchCriteriaTranslator : EntityMapperTranslator<NhUInt32SearchCriteria, V20250623.Uint32SearchCriteria>
    {
        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.Uint32SearchCriteria"/>.</returns>
        protected override V20250623.Uint32SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt32SearchCriteria value)
        {
            try
            {
                // Operand and operator are set in a single initializer. If the operator
                // translation throws, no partly filled object is returned.
                return new V20250623.Uint32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<V20250623.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // The wrapped message names the business type, for example "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt32SearchCriteria".
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt32SearchCriteria)}", ex);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="NhUInt32SearchCriteria"/>.</returns>
        protected override NhUInt32SearchCriteria ServiceToBusiness(IEntityTranslatorService service, V20250623.Uint32SearchCriteria value)
        {
            try
            {
                return new NhUInt32SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // Failures when reading a received Uint32SearchCriteria name the service type,
                // which sets them apart from failures in the other direction.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(V20250623.Uint32SearchCriteria)}", ex);
            }
        }
    }
}
