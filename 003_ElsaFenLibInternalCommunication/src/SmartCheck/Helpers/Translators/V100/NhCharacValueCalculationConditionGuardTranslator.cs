using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// CharacValueCalculationConditionGuardTranslator translates between the messages CharacValueCalculationConditionGuardTranslatorResult and NhCharacValueCalculationConditionGuard.
    /// </summary>
    public class NhCharacValueCalculationConditionGuardTranslator : EntityMapperTranslator<NhCharacValueCalculationConditionGuard, ConditionGuardType>
    {
        /// <summary>
        /// Translates a business entity object to a service message object.
        /// </summary>
        /// <param name="service">EntityTranslatorService translating multiple nested entities.</param>
        /// <param name="value">The entity holding guard conditions.</param>
        /// <returns>The corresponding message instance holding the data of the provided entity.</returns>
        protected override ConditionGuardType BusinessToService(IEntityTranslatorService service, NhCharacValueCalculationConditionGuard value)
        {
            // Delay is the only field and is copied unchanged in both directions, so a round trip
            // returns the same value.
            try
            {
                return new ConditionGuardType
                {
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                // Failures are wrapped so callers see the same translation exception type as the
                // other translators.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCharacValueCalculationConditionGuard)}", e);
            }
        }

        /// <summary>
        /// Translates a service message object into a business entity object.
        /// </summary>
        /// <param name="service">EntityTranslatorService translating multiple nested entities.</param>
        /// <param name="value">Message instance holding the data of the provided entity.</param>
        /// <returns>The corresponding entity holding guard conditions.</returns>
        protected override NhCharacValueCalculationConditionGuard ServiceToBusiness(IEntityTranslatorService service, ConditionGuardType value)
        {
            // No conversion or range check is applied to Delay; the message value is taken exactly
            // as received.
            try
            {
                // A new business entity is built on every call, with only Delay set.
                return new NhCharacValueCalculationConditionGuard
                {
                    Delay = value.Delay
                };
            }
            catch (Exception e)
            {
                // The exception is reported under the message type name.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ConditionGuardType)}", e);
            }
        }
    }
}
