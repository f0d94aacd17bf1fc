/*
 * Translates an unsigned 16-bit search criterion between NhUInt16SearchCriteria and the V20250623
 * Uint16SearchCriteria, in both directions. The operand is copied as it is. The operator is passed
 * to the translator service's Translate, which picks the matching operator member. Any failure
 * along the way is rethrown as CommunicationTranslatorException, and the first exception is kept
 * as its inner exception.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria
{
    using V20250623 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

    public class NhUInt16SearchCriteriaTranslator : EntityMapperTranslator<NhUInt16SearchCriteria, V20250623.Uint16SearchCriteria>
    {
        /// <summary>The business to service.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="V20250623.Uint16SearchCriteria"/>.</returns>
        protected override V20250623.Uint16SearchCriteria BusinessToService(IEntityTranslatorService service, NhUInt16SearchCriteria value)
        {
            try
            {
                // A new target object is built on every call; the input object is only read.
                return new V20250623.Uint16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<V20250623.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // This also catches a NullReferenceException when value is null, and any error
                // from translating the operator. The message names the full type, for example
                // "Cannot translate
                // ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base.NhUInt16SearchCriteria".
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhUInt16SearchCriteria)}", ex);
            }
        }

        /// <summary>The service to business.</summary>
        /// <param name="service">The service.</param>
        /// <param name="value">The value.</param>
        /// <returns>The <see cref="NhUInt16SearchCriteria"/>.</returns>
        protected override NhUInt16SearchCriteria ServiceToBusiness(IEntityTranslatorService service, V20250623.Uint16SearchCriteria value)
        {
            try
            {
                return new NhUInt16SearchCriteria
                {
                    Operand = value.Operand,
                    Operator = service.Translate<Basics.Enumerations.SearchCriteriaOperator>(value.Operator),
                };
            }
            catch (Exception ex)
            {
                // The message names the service type here, so the text shows which direction of
                // translation failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(V20250623.Uint16SearchCriteria)}", ex);
            }
        }
    }
}
