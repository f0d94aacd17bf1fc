/*
 * Copies the five digital-input limits between the business entity and the service type by direct
 * assignment, in both directions, without using the translator service.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            try
            {
                // Each property assigned here needs a matching assignment in ServiceToBusiness; a
                // property added to only one side is lost on a round trip.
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
                // The try only has failures such as a null value to catch, which throws on the
                // first property read.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLimits)}", ex);
            }
        }

        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {
                // The same five properties are copied in the reverse direction; maxima and minima
                // are taken as they are, with no check that a minimum stays below its maximum.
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
