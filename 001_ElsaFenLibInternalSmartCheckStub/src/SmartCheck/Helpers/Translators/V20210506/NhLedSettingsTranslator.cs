/*
 * Maps LED settings between the business and service forms. EnableStatusLed is copied directly,
 * and the optional DisableUntil date is carried across the service type's pair of a value and a
 * Specified flag. Any failure is rethrown as a CommunicationTranslatorException that names the
 * source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;
    using System;

    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                // A missing DisableUntil is sent as DateTime's default with DisableUntilSpecified
                // false, so the receiver must trust the flag, not the date.
                return new LedSettingsType { DisableUntil = value.DisableUntil.GetValueOrDefault(), DisableUntilSpecified = value.DisableUntil.HasValue, EnableStatusLed = value.EnableStatusLed };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLedSettings)), exception);
            }
        }

        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
        {
            try
            {
                // The date is read only when DisableUntilSpecified is true; otherwise whatever
                // DisableUntil holds is ignored and the business value stays null.
                return new NhLedSettings { DisableUntil = value.DisableUntilSpecified ? new DateTime?(value.DisableUntil) : null, EnableStatusLed = value.EnableStatusLed };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LedSettingsType)), exception);
            }
        }
    }
}
