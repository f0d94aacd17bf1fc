/*
 * Maps LED settings between NhLedSettings and LedSettingsType in both directions. EnableStatusLed
 * is copied directly. The optional DisableUntil time is carried on the service side as a date
 * value plus a DisableUntilSpecified flag.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                // A missing DisableUntil becomes default(DateTime) with DisableUntilSpecified set
                // to false. The other side must read the flag, not the date, to tell that no date
                // was set.
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil ?? default(global::System.DateTime),
                    DisableUntilSpecified = value.DisableUntil.HasValue,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLedSettings)}", exception);
            }
        }

        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
        {
            try
            {
                // The date is kept only when DisableUntilSpecified is true. So null becomes
                // (DateTime.MinValue, false) and comes back as null, while a real date round-trips
                // unchanged.
                return new NhLedSettings
                {
                    DisableUntil = (value.DisableUntilSpecified ? (DateTime?)value.DisableUntil : null),
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LedSettingsType)}", exception);
            }
        }
    }
}
