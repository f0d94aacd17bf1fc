/*
 * Converts a condition guard between its business entity and the service contract type; its only
 * member, Delay, is copied directly in both directions and nothing is passed to the translator
 * service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard,
        ConditionGuardType>
    {
        /// <summary>
        /// With only a plain property copy, the catch fires when value is null or reading Delay
        /// throws, turning that exception into a CommunicationTranslatorException that names the
        /// business type.
        /// </summary>
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service,
            NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                return new ConditionGuardType()
                {
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(NhCharacValueCalculationConditionGuard)}", ex);
            }
        }

        /// <summary>
        /// Same one-field copy in reverse; a null contract object is wrapped under a message naming
        /// ConditionGuardType, so the message shows which direction failed.
        /// </summary>
        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service,
            ConditionGuardType value)
        {
            try
            {
                return new NhCharacValueCalculationConditionGuard()
                {
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof(ConditionGuardType)}", ex);
            }
        }
    }
}
