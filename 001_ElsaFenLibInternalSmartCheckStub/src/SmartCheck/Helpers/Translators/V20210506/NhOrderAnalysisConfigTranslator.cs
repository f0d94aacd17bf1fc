/*
 * Converts order analysis settings between NhOrderAnalysisConfig and OrderAnalysisConfigType. The
 * rotational speed limits, pulses per revolution and maximum orders are copied directly. The
 * digital pulse channel is a Guid on the business side and a string on the service side, so it is
 * formatted in one direction and parsed in the other. Failures are wrapped in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    public class NhOrderAnalysisConfigTranslator : EntityMapperTranslator<NhOrderAnalysisConfig, OrderAnalysisConfigType>
    {
        #region Methods

        protected override OrderAnalysisConfigType BusinessToService(IEntityTranslatorService service, NhOrderAnalysisConfig value)
        {
            try
            {
                // Guid.ToString() produces the hyphenated form of 32 hex digits grouped
                // 8-4-4-4-12, and the reverse direction parses exactly this form.
                return new OrderAnalysisConfigType
                {
                    MinimumRotationalSpeed = value.MinimumRotationalSpeed,
                    PulsesPerRevolution = value.PulsesPerRevolution,
                    MaximumOrders = value.MaximumOrders,
                    MaximumRotationalSpeed = value.MaximumRotationalSpeed,
                    DigitalPulseChannel = value.DigitalPulseChannel.ToString()
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhOrderAnalysisConfig)}", e);
            }
        }

        protected override NhOrderAnalysisConfig ServiceToBusiness(IEntityTranslatorService service, OrderAnalysisConfigType value)
        {
            try
            {
                // new Guid(string) throws on a null or malformed channel string, and the catch
                // below wraps that exception. It also accepts other layouts, such as braces or no
                // hyphens, so such input comes back in hyphenated form on the next conversion.
                return new NhOrderAnalysisConfig
                {
                    MinimumRotationalSpeed = value.MinimumRotationalSpeed,
                    PulsesPerRevolution = value.PulsesPerRevolution,
                    MaximumOrders = value.MaximumOrders,
                    MaximumRotationalSpeed = value.MaximumRotationalSpeed,
                    DigitalPulseChannel = new Guid( value.DigitalPulseChannel)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(OrderAnalysisConfigType)}", e);
            }
        }

        #endregion
    }
}
