/*
 * Converts communication channel settings between NhCommunicationChannelSettings and
 * CommunicationChannelSettingsType. Its one member, GarritixCloudSettings, is delegated to the
 * service as the pair NhGarritixCloudSettingsTranslator maps. That translator in turn reaches the
 * defaults translator for its Defaults.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhCommunicationChannelSettingsTranslator : EntityMapperTranslator<NhCommunicationChannelSettings,
    CommunicationChannelSettingsType>
{
    /// <summary>
    /// The null check keeps an absent cloud settings block absent without calling the service. A
    /// failure in the nested translation is wrapped again under NhCommunicationChannelSettings.
    /// </summary>
    protected override CommunicationChannelSettingsType BusinessToService(IEntityTranslatorService service,
        NhCommunicationChannelSettings value)
    {
        try
        {
            return new CommunicationChannelSettingsType()
            {
                GarritixCloudSettings = value.GarritixCloudSettings == null
                    ? null
                    : service.Translate<GarritixCloudSettingsType>(value.GarritixCloudSettings),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhCommunicationChannelSettings)}", ex);
        }
    }

    /// <summary>
    /// Same shape reversed, so null stays null in both directions.
    /// </summary>
    protected override NhCommunicationChannelSettings ServiceToBusiness(IEntityTranslatorService service,
        CommunicationChannelSettingsType value)
    {
        try
        {
            return new NhCommunicationChannelSettings()
            {
                GarritixCloudSettings = value.GarritixCloudSettings == null
                    ? null
                    : service.Translate<NhGarritixCloudSettings>(value.GarritixCloudSettings),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(CommunicationChannelSettingsType)}", ex);
        }
    }
}
