/*
 * Copies five digital-input bounds field for field between NhLimits and LimitsType, in both
 * directions: minimum and maximum frequency, maximum speed, and minimum and maximum voltage. No
 * value is converted, so the translator service goes unused.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhLimitsTranslator : EntityMapperTranslator<NhLimits, LimitsType>
    {
        protected override LimitsType BusinessToService(IEntityTranslatorService service, NhLimits value)
        {
            try
            {
                // Values pass through unchanged, so a minimum above its maximum is carried across
                // as given.
                return new LimitsType { MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency, MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed, MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage, MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency, MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLimits)), exception);
            }
        }

        protected override NhLimits ServiceToBusiness(IEntityTranslatorService service, LimitsType value)
        {
            try
            {
                // Must list the same fields as BusinessToService. A field added in only one
                // direction is silently lost on a round trip.
                return new NhLimits { MaximalDigitalInputFrequency = value.MaximalDigitalInputFrequency, MaximalDigitalInputSpeed = value.MaximalDigitalInputSpeed, MaximalDigitalInputVoltage = value.MaximalDigitalInputVoltage, MinimalDigitalInputFrequency = value.MinimalDigitalInputFrequency, MinimalDigitalInputVoltage = value.MinimalDigitalInputVoltage };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LimitsType)), exception);
            }
        }
    }
}
