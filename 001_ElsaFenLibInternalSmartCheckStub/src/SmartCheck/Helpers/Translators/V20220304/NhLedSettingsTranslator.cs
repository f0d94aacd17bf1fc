/*
 * Maps LED settings between the business entity and the service type. The optional DisableUntil
 * time is a nullable date on one side and a date plus a Specified flag on the other, and
 * EnableStatusLed is assigned directly.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                // A null DisableUntil becomes default(DateTime) with the flag set to false, so the
                // receiver can tell absence apart from a real DateTime.MinValue.
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil ?? default(DateTime),
                    DisableUntilSpecified = value.DisableUntil != null,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLedSettings)}", ex);
            }
        }

        protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
        {
            try
            {
                // The flag, not the date, decides presence: when DisableUntilSpecified is false
                // the date is dropped and the result is null.
                return new NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified ? (DateTime?)value.DisableUntil : null,
                    EnableStatusLed = value.EnableStatusLed
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LedSettingsType)}", ex);
            }
        }
    }
}
