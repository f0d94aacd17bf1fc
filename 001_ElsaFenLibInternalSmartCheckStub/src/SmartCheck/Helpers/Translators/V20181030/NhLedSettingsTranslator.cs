/*
 * Converts LED settings between business and service form in both directions. EnableStatusLed is
 * copied as is, while the optional DisableUntil time is carried on the service side as a plain
 * value plus a Specified flag that marks whether it is present.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            #region Translate logic

            try
            {
                // A null DisableUntil goes out as DateTime.MinValue with DisableUntilSpecified
                // false. A set value goes out unchanged with the flag true.
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil.GetValueOrDefault(),
                    DisableUntilSpecified = value.DisableUntil.HasValue,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLedSettings)}",
                    exception);
            }

            #endregion
        }

        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service,
            LedSettingsType value)
        {
            #region Translate logic

            try
            {
                // Only the flag decides presence. With DisableUntilSpecified false the business
                // value is null whatever DisableUntil holds, so the MinValue sent for a null comes
                // back as null.
                return new NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified ? value.DisableUntil : default(DateTime?),
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LedSettingsType)}",
                    exception);
            }

            #endregion
        }
    }
}
