/*
 * Converts digital input settings between NhDigitalInputConfig and DigitalInputConfigType.
 * Hysteresis, Logic and SignalThreshold are copied as they are. The optional pulse count becomes a
 * value plus PulsesPerRevolutionSpecified. The speed type becomes an enum value plus
 * SpeedTypeSpecified, with the business value Disabled standing for "not specified". All other
 * enum values are converted by the translator service, and errors are rethrown as
 * CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhDigitalInputConfigTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig, SmartCheckStub.SmartCheckV20220304.DigitalInputConfigType>
    {
        protected override DigitalInputConfigType BusinessToService(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig value)
        {
            try
            {
                // Disabled is handled here, not through the service: it is written as DISABLED
                // with SpeedTypeSpecified false. Any other speed type is translated and flagged
                // true. A null PulsesPerRevolution is written as 0 with its flag false.
                return new DigitalInputConfigType()
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolution.GetValueOrDefault(),
                    PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedType == Basics.Enumerations.SpeedTypeEnum.Disabled ? SmartCheckStub.SmartCheckV20220304.SpeedTypeType.DISABLED : service.Translate<SmartCheckStub.SmartCheckV20220304.SpeedTypeType>(value.SpeedType),
                    SpeedTypeSpecified = value.SpeedType != Basics.Enumerations.SpeedTypeEnum.Disabled,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig)), ex);
            }
        }

        protected override NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig ServiceToBusiness(Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, DigitalInputConfigType value)
        {
            try
            {
                // The flags decide the result. SpeedTypeSpecified false yields Disabled without
                // calling Translate, whatever SpeedType holds. When the flag is true, SpeedType
                // goes through Translate, even if it is DISABLED. For example,
                // PulsesPerRevolutionSpecified false with PulsesPerRevolution 0 gives null.
                return new NhBusinessEntities.BusinessEntities.Details.InOutput.NhDigitalInputConfig()
                {
                    Hysteresis = value.Hysteresis,
                    Logic = value.Logic,
                    PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? value.PulsesPerRevolution : (int?)null,
                    SignalThreshold = value.SignalThreshold,
                    SpeedType = value.SpeedTypeSpecified ? service.Translate<Basics.Enumerations.SpeedTypeEnum>(value.SpeedType) : Basics.Enumerations.SpeedTypeEnum.Disabled,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(String.Format("Cannot translate {0}", typeof(SmartCheckStub.SmartCheckV20220304.DigitalInputConfigType)), ex);
            }
        }
    }
}
