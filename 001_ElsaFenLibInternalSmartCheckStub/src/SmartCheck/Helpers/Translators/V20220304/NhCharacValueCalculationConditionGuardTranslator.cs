/*
 * Maps a condition-guard setting between business entity and service type, in both directions.
 * Delay is the only field carried, and it is copied directly without calling the translator
 * service. Each direction wraps any exception, such as the NullReferenceException from reading
 * Delay on a null input, in CommunicationTranslatorException, so callers see one exception type.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            try
            {
                var retVal = new ConditionGuardType
                {
                    Delay = value.Delay
                };
                return retVal;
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
                // Mirrors BusinessToService field for field; a field added to either type has to
                // be copied in both methods to keep the round trip lossless.
                var retVal = new NhCharacValueCalculationConditionGuard
                {
                    Delay = value.Delay
                };
                return retVal;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}", ex);
            }
        }
    }
}
