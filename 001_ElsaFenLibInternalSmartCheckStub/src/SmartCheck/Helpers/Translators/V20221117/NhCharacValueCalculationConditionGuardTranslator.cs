/*
 * Carries a condition guard's Delay between the business entity and ConditionGuardType. Delay is
 * the only field mapped in either direction, and it is assigned with no conversion or range check,
 * with failures wrapped in a CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{

    /// <summary>
    /// Translator for NhCharacValueCalculationConditionGuard
    /// </summary>
    public class NhCharacValueCalculationConditionGuardTranslator:
        EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        /// <summary>
        /// Translates the business entity into the webservice object
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Webservice object</returns>
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard value)
        {
            // A null value makes the read of value.Delay throw, and the catch wraps that in a
            // CommunicationTranslatorException.
            try
            {
                return new ConditionGuardType
                {
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard)), ex);
            }
        }

        /// <summary>
        /// Translates the webservice object into the business entity
        /// </summary>
        /// <param name="value">The value to be translated</param>
        /// <returns>Business entity</returns>
        protected override NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
        {
            try
            {
                // Reverse of the forward mapping: a Delay of 5 on the service object comes back as
                // 5 on the business entity.
                return new NhBusinessEntities.BusinessEntities.Details.CharacteristicValue.NhCharacValueCalculationConditionGuard()
                {
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                // Wrapping keeps the original exception as the inner exception. The message names
                // ConditionGuardType here, the source of this direction.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConditionGuardType)), ex);
            }
        }
    }
}
