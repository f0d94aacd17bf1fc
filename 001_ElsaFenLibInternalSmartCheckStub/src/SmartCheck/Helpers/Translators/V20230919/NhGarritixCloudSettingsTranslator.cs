/*
 * Converts cloud settings between NhGarritixCloudSettings and GarritixCloudSettingsType. The
 * nullable MinimumIntervalMinutes is carried as a value plus a Specified flag, and Defaults is
 * delegated to the service as the pair NhGarritixCloudSettingsDefaultsTranslator maps.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhGarritixCloudSettingsTranslator : EntityMapperTranslator<NhGarritixCloudSettings,
    GarritixCloudSettingsType>
{
    protected override GarritixCloudSettingsType BusinessToService(IEntityTranslatorService service,
        NhGarritixCloudSettings value)
    {
        try
        {
            // GetValueOrDefault turns null into 0, so the Specified flag is what tells "no
            // minimum" from zero. For example, null gives 0 and false, while 15 gives 15 and true.
            return new GarritixCloudSettingsType()
            {
                MinimumIntervalMinutes = value.MinimumIntervalMinutes.GetValueOrDefault(),
                MinimumIntervalMinutesSpecified = value.MinimumIntervalMinutes.HasValue,
                Defaults = value.Defaults == null
                    ? null
                    : service.Translate<GarritixCloudSettingsDefaultsType>(value.Defaults),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudSettings)}", ex);
        }
    }

    protected override NhGarritixCloudSettings ServiceToBusiness(IEntityTranslatorService service,
        GarritixCloudSettingsType value)
    {
        try
        {
            // The flag decides, not the number: false yields null even if MinimumIntervalMinutes
            // holds 15, and true with 0 yields 0. This reverses the mapping in BusinessToService.
            return new NhGarritixCloudSettings()
            {
                MinimumIntervalMinutes =
                    value.MinimumIntervalMinutesSpecified ? value.MinimumIntervalMinutes : null,
                Defaults = value.Defaults == null
                    ? null
                    : service.Translate<NhGarritixCloudSettingsDefaults>(value.Defaults),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudSettingsType)}", ex);
        }
    }
}
