/*
 * Copies device digital-input limits between NhLimits and LimitsType, field for field, in both
 * directions. The five minimum and maximum values for frequency, speed and voltage keep their
 * names and are assigned without conversion. The service argument is not used in either method.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            try
            {
                // No null or range checks happen here. Whatever values the entity holds, including
                // a minimum larger than its maximum, reach the service type as they are.
                return new LimitsType
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}", exception);
            }
        }

        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {
                // This field list must match the one in BusinessToService. A field added to only
                // one direction would be dropped without any error on a round trip.
                return new NhLimits
                {
                    MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency,
                    MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed,
                    MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage,
                    MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency,
                    MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage
                };
            }
            catch (Exception exception)
            {
                // With no conversions involved, failures here, such as a null value, reach the
                // caller as the inner exception of this CommunicationTranslatorException.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LimitsType)}", exception);
            }
        }
    }
}
