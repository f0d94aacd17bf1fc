/*
 * Maps LED settings between the business entity and the service type. The nullable disable-until
 * time becomes a value plus a Specified flag, and is turned back into a nullable on the way in.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
    {
        protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
        {
            try
            {
                // A null DisableUntil is sent as default(DateTime) with DisableUntilSpecified
                // false, so the receiver must read the flag rather than the date; a set value is
                // sent with the flag true.
                return new LedSettingsType
                {
                    DisableUntil = value.DisableUntil ?? default,
                    DisableUntilSpecified = value.DisableUntil.HasValue,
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
                return new NhLedSettings
                {
                    DisableUntil = value.DisableUntilSpecified ? value.DisableUntil : (DateTime?)null,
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
