/*
 * Converts a digital input configuration between the business NhDigitalInputConfig and the
 * V20181030 DigitalInputConfigType, in both directions. Hysteresis, Logic and SignalThreshold are
 * copied as they are. The optional pulse count travels as a value plus a Specified flag, and the
 * speed type uses its Specified flag to stand for the disabled state. Failures are wrapped in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using fagEnums = ElsaFen.LibInternal.Basics.Enumerations;
using fagInOutput = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using fagTransHelper = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhDigitalInputConfigTranslator : fagTransHelper.EntityMapperTranslator<fagInOutput.NhDigitalInputConfig, DigitalInputConfigType>
    {
        protected override DigitalInputConfigType BusinessToService(IEntityTranslatorService service, fagInOutput.NhDigitalInputConfig value)
        {
            try
            {
                // Disabled is never sent through the service: it becomes DISABLED with
                // SpeedTypeSpecified false. Other speed types are translated by the service and
                // marked as specified. A null PulsesPerRevolution becomes 0 with its flag false.
                var digitalInputConfigType = new DigitalInputConfigType
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution ?? 0,
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution != null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedType == fagEnums.SpeedTypeEnum.Disabled ? SpeedTypeType.DISABLED : 
                        service.Translate<SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = value.SpeedType != fagEnums.SpeedTypeEnum.Disabled
                };

                return digitalInputConfigType;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(fagInOutput.NhDigitalInputConfig)), ex);
            }
        }

        protected override fagInOutput.NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, DigitalInputConfigType value)
        {
            try
            {
                // When SpeedTypeSpecified is false, the result is Disabled whatever SpeedType
                // holds, so Disabled survives a round trip. For the pulse count,
                // PulsesPerRevolution 4 with its flag true comes back as 4, and with its flag
                // false it comes back as null.
                var nhDigitalInputConfig = new fagInOutput.NhDigitalInputConfig
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? new int?(value.PulsesPerRevolution) : null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedTypeSpecified ? service.Translate<fagEnums.SpeedTypeEnum>(value.SpeedType) : 
                        fagEnums.SpeedTypeEnum.Disabled
                };

                return nhDigitalInputConfig;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DigitalInputConfigType)), ex);
            }
        }
    }
}
