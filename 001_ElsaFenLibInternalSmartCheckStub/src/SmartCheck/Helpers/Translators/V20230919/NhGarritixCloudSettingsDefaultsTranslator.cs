/*
 * Converts cloud settings defaults between NhGarritixCloudSettingsDefaults and
 * GarritixCloudSettingsDefaultsType. Both members are optional and are delegated to the service.
 * The connector Settings maps between GarritixCloudConnectorType and NhGarritixCloudConnector, and
 * Repetition maps between RepetitionType and NhRepetition. NhGarritixCloudSettingsTranslator
 * reaches this class through the service whenever its Defaults is set.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

public class NhGarritixCloudSettingsDefaultsTranslator : EntityMapperTranslator<NhGarritixCloudSettingsDefaults,
    GarritixCloudSettingsDefaultsType>
{
    protected override GarritixCloudSettingsDefaultsType BusinessToService(IEntityTranslatorService service,
        NhGarritixCloudSettingsDefaults value)
    {
        try
        {
            // Each member is null-checked on its own, so Settings may be present without
            // Repetition or the reverse. A null member stays null, and only present members cause
            // a service call.
            return new GarritixCloudSettingsDefaultsType()
            {
                Settings = value.Settings == null
                    ? null
                    : service.Translate<GarritixCloudConnectorType>(value.Settings),
                Repetition = value.Repetition == null
                    ? null
                    : service.Translate<RepetitionType>(value.Repetition),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudSettingsDefaults)}", ex);
        }
    }

    protected override NhGarritixCloudSettingsDefaults ServiceToBusiness(IEntityTranslatorService service,
        GarritixCloudSettingsDefaultsType value)
    {
        try
        {
            // Mirror of BusinessToService. An exception from either nested Translate is wrapped
            // under GarritixCloudSettingsDefaultsType, with the nested translator's exception kept
            // inside.
            return new NhGarritixCloudSettingsDefaults()
            {
                Settings = value.Settings == null
                    ? null
                    : service.Translate<NhGarritixCloudConnector>(value.Settings),
                Repetition = value.Repetition == null
                    ? null
                    : service.Translate<NhRepetition>(value.Repetition),
            };
        }
        catch (Exception ex)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudSettingsDefaultsType)}", ex);
        }
    }
}
