/*
 * Maps device LED settings between the Nh entity and the V160 service type. The optional
 * DisableUntil date is carried through the value-plus-Specified-flag pair that the service type
 * uses.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhLedSettingsTranslator : EntityMapperTranslator<NhLedSettings, LedSettingsType>
  {
    protected override LedSettingsType BusinessToService(IEntityTranslatorService service, NhLedSettings value)
    {
      try
      {
        // When DisableUntil is null, the service field gets DateTime's default value and
        // DisableUntilSpecified is false. Readers must therefore check the flag, not the date.
        return new LedSettingsType
        {
          DisableUntil = value.DisableUntil.GetValueOrDefault(),
          DisableUntilSpecified = value.DisableUntil.HasValue,
          EnableStatusLed = value.EnableStatusLed
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLedSettings)), ex);
      }
    }

    protected override NhLedSettings ServiceToBusiness(IEntityTranslatorService service, LedSettingsType value)
    {
      try
      {
        return new NhLedSettings
        {
          DisableUntil = value.DisableUntilSpecified ? new DateTime?(value.DisableUntil) : new DateTime?(),
          EnableStatusLed = value.EnableStatusLed
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LedSettingsType)), ex);
      }
    }
  }
}
