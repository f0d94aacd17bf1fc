/*
 * Translates LED settings, mapping the nullable DisableUntil date to a value plus a separate
 * "Specified" flag on the service side and back again. EnableStatusLed is copied unchanged. Each
 * direction wraps any failure in a CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Class to translate <see cref="NhLedSettings"/> from Service to Business and vice versa.
    /// </summary>
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        /// <inheritdoc />
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                // A null DisableUntil is sent as default(DateTime) with DisableUntilSpecified
                // false, so the flag alone records that no date was set.
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil.GetValueOrDefault(),
                    DisableUntilSpecified = value.DisableUntil.HasValue,
                    EnableStatusLed = value.EnableStatusLed,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLedSettings)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
        {
            try
            {
                // The flag decides the result: when DisableUntilSpecified is false, whatever date
                // is present is ignored and DisableUntil becomes null. The null date therefore
                // survives a round trip.
                return new NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified ? value.DisableUntil : (DateTime?)null,
                    EnableStatusLed = value.EnableStatusLed,
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LedSettingsType)}", ex);
            }
        }
    }
}
