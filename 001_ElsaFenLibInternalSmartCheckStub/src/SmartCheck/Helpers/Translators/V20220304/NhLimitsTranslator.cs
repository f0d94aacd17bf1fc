/*
 * Maps a device's digital input limits between the business entity and the service type. Both
 * directions assign the same five values one to one: the minimum and maximum input frequency and
 * voltage, plus the maximum input speed. There is no conversion and no call to the translator
 * service.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            try
            {
                // No value is checked or clamped here, so a minimum greater than its maximum
                // passes through unchanged in either direction.
                return new LimitsType
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}", ex);
            }
        }

        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {
                // A null value raises a NullReferenceException on the first property read, and the
                // catch wraps it as a CommunicationTranslatorException naming LimitsType.
                return new NhLimits
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitsType)}", ex);
            }
        }
    }
}
