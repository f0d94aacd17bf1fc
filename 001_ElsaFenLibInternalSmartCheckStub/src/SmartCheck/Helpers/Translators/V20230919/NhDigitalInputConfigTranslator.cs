/*
 * Converts a digital input configuration between NhDigitalInputConfig and DigitalInputConfigType.
 * Hysteresis, Logic and SignalThreshold are copied as they are. Optional values use the wire
 * type's Specified flags, and the speed type enum goes through the translator service.
 */
using System;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
    public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, DigitalInputConfigType>
    {
        protected override DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                return new DigitalInputConfigType
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution.GetValueOrDefault(),
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedType == SpeedTypeEnum.Disabled ? SpeedTypeType.DISABLED : service.Translate<SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = value.SpeedType != SpeedTypeEnum.Disabled,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalInputConfig)}", ex);
            }
        }
        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, DigitalInputConfigType value)
        {
            try
            {
                return new NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? value.PulsesPerRevolution : default(int?),
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedTypeSpecified ? service.Translate<SpeedTypeEnum>(value.SpeedType) : SpeedTypeEnum.Disabled
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalInputConfigType)}", ex);
            }
        }
    }
}
