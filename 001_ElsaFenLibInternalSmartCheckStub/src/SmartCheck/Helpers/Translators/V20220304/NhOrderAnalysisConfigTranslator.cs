/*
 * Maps order-analysis settings between business and service-contract form. The speed limits,
 * pulses per revolution and maximum orders are copied directly. The digital pulse channel is a
 * Guid in the business object and a string in the contract. Errors in either direction become a
 * CommunicationTranslatorException that names the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using JetBrains.Annotations;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhOrderAnalysisConfigTranslator
        : EntityMapperTranslator<NhOrderAnalysisConfig, OrderAnalysisConfigType>
    {
        protected override OrderAnalysisConfigType BusinessToService([NotNull] IEntityTranslatorService service, NhOrderAnalysisConfig value)
        {
            try
            {
                // DigitalPulseChannel is written with Guid.ToString(). That produces the
                // hyphenated form: 32 hex digits in groups of 8-4-4-4-12, 36 characters in all.
                return new OrderAnalysisConfigType
                {
                    MinimumRotationalSpeed = value.MinimumRotationalSpeed,
                    PulsesPerRevolution = value.PulsesPerRevolution,
                    MaximumOrders = value.MaximumOrders,
                    MaximumRotationalSpeed = value.MaximumRotationalSpeed,
                    DigitalPulseChannel = value.DigitalPulseChannel.ToString()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOrderAnalysisConfig)}", ex);
            }
        }

        protected override NhOrderAnalysisConfig ServiceToBusiness([NotNull] IEntityTranslatorService service, OrderAnalysisConfigType value)
        {
            try
            {
                // new Guid(string) throws for a null or badly formatted channel string
                // (ArgumentNullException or FormatException). The catch turns that into a
                // CommunicationTranslatorException, so a bad channel id fails the whole
                // translation.
                return new NhOrderAnalysisConfig
                {
                    MinimumRotationalSpeed = value.MinimumRotationalSpeed,
                    PulsesPerRevolution = value.PulsesPerRevolution,
                    MaximumOrders = value.MaximumOrders,
                    MaximumRotationalSpeed = value.MaximumRotationalSpeed,
                    DigitalPulseChannel = new Guid(value.DigitalPulseChannel)
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OrderAnalysisConfigType)}", ex);
            }
        }
    }
}
