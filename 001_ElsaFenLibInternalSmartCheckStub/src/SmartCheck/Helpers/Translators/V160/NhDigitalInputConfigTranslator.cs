/*
 * Maps a digital input configuration to and from the V160 service type without calling the
 * translator service. Hysteresis and SignalThreshold go out through Convert.ToSingle and come back
 * by plain assignment, and Logic is copied directly. The optional pulse count uses the service
 * type's Specified flag to carry whether a value exists at all.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    /// <summary>
    ///     Defines the <see cref="NhDigitalInputConfigTranslator" />
    /// </summary>
    public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, DigitalInputConfigType>
    {
        /// <summary>
        /// The BusinessToService
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="NhDigitalInputConfig"/></param>
        /// <returns>Is the <see cref="DigitalInputConfigType"/></returns>
        protected override DigitalInputConfigType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                return new DigitalInputConfigType
                {
                    Hysteresis = Convert.ToSingle(value.Hysteresis),
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution ?? default,
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution != null,
                    SignalThreshold = Convert.ToSingle(value.SignalThreshold)
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalInputConfig)}", e);
            }
        }

        /// <summary>
        /// The ServiceToBusiness
        /// </summary>
        /// <param name="service">Is the service<see cref="IEntityTranslatorService"/></param>
        /// <param name="value">Is the value<see cref="DigitalInputConfigType"/></param>
        /// <returns>Is the <see cref="NhDigitalInputConfig"/></returns>
        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, DigitalInputConfigType value)
        {
            try
            {
                return new NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? value.PulsesPerRevolution : default(int?),
                    SignalThreshold = value.SignalThreshold
                };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(DigitalInputConfigType)}", e);
            }
        }
    }
}
