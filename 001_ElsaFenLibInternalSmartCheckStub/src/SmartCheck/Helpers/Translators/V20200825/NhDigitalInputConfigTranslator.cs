/*
 * Converts a digital input's configuration between business and service forms. Hysteresis, logic
 * and signal threshold are copied unchanged. The pulses per revolution and the speed type use the
 * service form's Specified flags to express absence. On the business side, absence is a null int
 * for the pulses and SpeedTypeEnum.Disabled for the speed type, and the two methods keep these
 * encodings matched so that a round trip restores the same value.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using System;
using BusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ServiceEntities = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhDigitalInputConfigTranslator : EntityMapperTranslator<BusinessEntities.Details.InOutput.NhDigitalInputConfig, ServiceEntities.DigitalInputConfigType>
    {
        protected override ServiceEntities.DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                // A null PulsesPerRevolution goes out as 0 with the flag false, and a value of 4
                // goes out as 4 with the flag true. Disabled is written as DISABLED with
                // SpeedTypeSpecified false and without calling the translator. Every other speed
                // type goes through service.Translate and is flagged as specified.
                return new ServiceEntities.DigitalInputConfigType
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution.GetValueOrDefault(),
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedType == SpeedTypeEnum.Disabled ? ServiceEntities.SpeedTypeType.DISABLED : service.Translate<ServiceEntities.SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = value.SpeedType != SpeedTypeEnum.Disabled
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntities.Details.InOutput.NhDigitalInputConfig)}", ex);
            }

        }

        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, ServiceEntities.DigitalInputConfigType value)
        {
            try
            {
                // An unflagged speed type becomes Disabled without calling service.Translate,
                // whatever enum value arrived. An unflagged pulse count becomes null even if a
                // number was sent, so 0 with the flag false yields null.
                return new NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? value.PulsesPerRevolution : (int?)null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedTypeSpecified ? service.Translate<SpeedTypeEnum>(value.SpeedType) : SpeedTypeEnum.Disabled,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntities.DigitalInputConfigType)}", ex);
            }
        }
    }
}
