/*
 * Carries a condition guard's Delay between the business entity and the service ConditionGuardType
 * in both directions. Delay is the only member set on each new object.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                // Delay is assigned straight across with no conversion; if value is null, the
                // property read throws and the catch wraps it in a
                // CommunicationTranslatorException whose message names the business type.
                return new ConditionGuardType
                {
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhCharacValueCalculationConditionGuard)), e);
            }
        }

        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
        {
            try
            {
                // The reverse direction works the same way, but its error message names
                // ConditionGuardType instead.
                return new NhCharacValueCalculationConditionGuard
                {
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(ConditionGuardType)), e);
            }
        }
    }
}
