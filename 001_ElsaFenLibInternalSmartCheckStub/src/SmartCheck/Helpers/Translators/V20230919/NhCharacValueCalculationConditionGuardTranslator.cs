/*
 * Carries the condition guard's single Delay setting between the business entity and the service
 * contract type. It copies the value unchanged in both directions and wraps any failure in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                // Only Delay is mapped. A null value makes the property read throw, and the catch
                // turns that into a translator exception that names the business type.
                return new ConditionGuardType()
                {
                    Delay = value.Delay
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationConditionGuard)}", ex);
            }
        }

        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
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
                // This message names the service type, so it shows that the service-to-business
                // direction failed.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}", ex);
            }
        }
    }
}
