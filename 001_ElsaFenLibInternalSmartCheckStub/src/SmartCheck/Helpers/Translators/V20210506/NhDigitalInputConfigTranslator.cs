/*
 * Converts a digital input config between business and service form. Hysteresis, Logic and
 * SignalThreshold are copied directly. The nullable pulses-per-revolution count becomes a value
 * plus a Specified flag. The speed type takes a special path for Disabled, which is written as
 * DISABLED with its flag cleared. Every other speed type goes through the translator service.
 * Errors in either direction are rethrown as a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.InOutput;

    using System;

    using ServiceEndpoint = SmartCheckStub.SmartCheckV20210506.DigitalInputConfigType;

    public class NhDigitalInputConfigTranslator :
        EntityMapperTranslator<NhDigitalInputConfig, ServiceEndpoint>
    {
        #region Protected methods

        /// <inheritdoc />
        protected override ServiceEndpoint BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                // For example, a PulsesPerRevolution of 60 gives 60 with Specified true, while
                // null gives 0 with Specified false. A business SpeedType of Disabled is set
                // straight to DISABLED without calling the service, and SpeedTypeSpecified is
                // false only in that case.
                var serviceValue = new ServiceEndpoint
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution ?? default,
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution != null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType =
                        value.SpeedType == Basics.Enumerations.SpeedTypeEnum.Disabled ?
                            SmartCheckStub.SmartCheckV20210506.SpeedTypeType.DISABLED :
                            service.Translate<SmartCheckStub.SmartCheckV20210506.SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = value.SpeedType != Basics.Enumerations.SpeedTypeEnum.Disabled
                };

                return serviceValue;
            }
            catch (Exception e)
            {
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(NhDigitalInputConfig)}",
                        e);
            }
        }

        /// <inheritdoc />
        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, ServiceEndpoint value)
        {
            try
            {
                // The Specified flags decide the outcome here. PulsesPerRevolution is null when
                // its flag is false, whatever number the field holds. SpeedType is Disabled when
                // its flag is false, without consulting the service. Only a flagged speed type is
                // handed to the service for enum translation.
                var businessEntity = new NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution =
                        value.PulsesPerRevolutionSpecified ?
                            value.PulsesPerRevolution :
                            (int?)null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType =
                        value.SpeedTypeSpecified ?
                            service.Translate<Basics.Enumerations.SpeedTypeEnum>(value.SpeedType) :
                            Basics.Enumerations.SpeedTypeEnum.Disabled
                };

                return businessEntity;
            }
            catch (Exception e)
            {
                // The message names the service type, and the caught exception is kept as the
                // inner exception.
                throw new
                    CommunicationTranslatorException(
                        $"Cannot translate {typeof(ServiceEndpoint)}",
                        e);
            }
        }

        #endregion Protected methods
    }
}
