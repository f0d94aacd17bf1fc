/*
 * Converts the configuration of a digital input between the business entity and the service
 * contract. Hysteresis, logic and signal threshold are copied directly. The optional
 * pulses-per-revolution count uses the Specified-flag pattern. The speed type enum is mapped
 * either directly or through the shared translation service. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    /// Class for translation of <see cref="NhDigitalInputConfig" />.
    /// </summary>
    public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, DigitalInputConfigType>
    {
        /// <summary>
        /// A null PulsesPerRevolution becomes 0 with PulsesPerRevolutionSpecified false, while a
        /// value of 5 becomes 5 with the flag true.
        /// </summary>
        protected override DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                var digitalInputConfigType = new DigitalInputConfigType
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution ?? default(int),
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = (value.SpeedType == Basics.Enumerations.SpeedTypeEnum.Disabled) ? SpeedTypeType.DISABLED : service.Translate<SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = (uint)value.SpeedType != 0   
                };
                return digitalInputConfigType;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhDigitalInputConfig)), e);
            }
        }

        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, DigitalInputConfigType value)
        {
            try
            {
                var nhDigitalInputConfig = new NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = (value.PulsesPerRevolutionSpecified)
                        ? (int?)value.PulsesPerRevolution
                        : null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType =
                        (value.SpeedTypeSpecified)
                            ? service.Translate<Basics.Enumerations.SpeedTypeEnum>(value.SpeedType)
                            : Basics.Enumerations.SpeedTypeEnum.NotDefined
                };
                return nhDigitalInputConfig;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DigitalInputConfigType)), e);
            }
        }
    }
}
