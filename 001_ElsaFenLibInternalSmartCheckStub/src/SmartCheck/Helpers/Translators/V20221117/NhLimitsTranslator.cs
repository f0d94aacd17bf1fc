/*
 * Translates the device input limits: the minimal and maximal digital input frequency, the maximal
 * digital input speed, and the minimal and maximal digital input voltage. Each of the five values
 * is copied one to one in both directions, with no conversion or range check. Each direction wraps
 * any exception in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Class to translate <see cref="NhLimits"/> from Service to Business and vice versa.
    /// </summary>
    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        /// <inheritdoc />
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            try
            {
                // This list must match the one in ServiceToBusiness. A property added to only one
                // side is silently dropped on the round trip. With plain assignments, the likely
                // source of an exception caught here is a null value, which then surfaces as
                // "Cannot translate".
                return new LimitsType
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {

                // The same five properties as BusinessToService, copied in the opposite direction.
                return new NhLimits
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitsType)}", ex);
            }
        }
    }
}
