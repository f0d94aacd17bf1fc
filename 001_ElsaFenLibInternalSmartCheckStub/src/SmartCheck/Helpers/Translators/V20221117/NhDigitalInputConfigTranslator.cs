/*
 * Maps a digital input configuration between business and service forms. Optional values are
 * carried on the service side as a value plus a Specified flag: a null PulsesPerRevolution and a
 * Disabled speed type both go out with the flag false. In the other direction the flags, not the
 * values, decide whether the business side gets the value or its fallback. Hysteresis, Logic and
 * SignalThreshold are copied as they are.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

using ServiceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.DigitalInputConfigType;
using ServiceSpeedType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.SpeedTypeType;
using ServiceSpeedTypeEnum = ElsaFen.LibInternal.Basics.Enumerations.SpeedTypeEnum;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhDigitalInputConfigTranslator : EntityMapperTranslator<NhDigitalInputConfig, ServiceType>
    {
        protected override ServiceType BusinessToService(IEntityTranslatorService service, NhDigitalInputConfig value)
        {
            try
            {
                // Disabled is not sent through the translator service. It becomes DISABLED with
                // SpeedTypeSpecified false, while any other speed type is translated and sent with
                // the flag true. For example, a null PulsesPerRevolution gives 0 with the flag
                // false, and 60 gives 60 with the flag true.
                return new ServiceType
                           {
                               Hysteresis = value.Hysteresis,
                               Logic = value.Logic,
                               PulsesPerRevolution = value.PulsesPerRevolution ?? default(int),
                               PulsesPerRevolutionSpecified = value.PulsesPerRevolution.HasValue,
                               SignalThreshold = value.SignalThreshold,
                               SpeedType = value.SpeedType == ServiceSpeedTypeEnum.Disabled ? ServiceSpeedType.DISABLED : service.Translate<ServiceSpeedType>(value.SpeedType),
                               SpeedTypeSpecified = value.SpeedType != ServiceSpeedTypeEnum.Disabled
                           };
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhDigitalInputConfig)}", e);
            }
        }

        protected override NhDigitalInputConfig ServiceToBusiness(IEntityTranslatorService service, ServiceType value)
        {
            try
            {
                // An unspecified speed type becomes Disabled whatever SpeedType holds. A specified
                // one is always translated, so a DISABLED sent with the flag true still goes
                // through the service. PulsesPerRevolution stays null unless its flag is set.
                var nhDigitalInputConfig = new NhDigitalInputConfig
                                               {
                                                   Hysteresis = value.Hysteresis,
                                                   Logic = value.Logic,
                                                   PulsesPerRevolution = value.PulsesPerRevolutionSpecified ? (int?)value.PulsesPerRevolution : null,
                                                   SignalThreshold = value.SignalThreshold,
                                                   SpeedType = value.SpeedTypeSpecified ? service.Translate<ServiceSpeedTypeEnum>(value.SpeedType) : ServiceSpeedTypeEnum.Disabled,
                                               };
                return nhDigitalInputConfig;
            }
            catch (Exception e)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceType)}", e);
            }
        }
    }
}
