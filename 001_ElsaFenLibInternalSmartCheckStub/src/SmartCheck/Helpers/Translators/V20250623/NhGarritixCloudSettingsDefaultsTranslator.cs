/*
 * Converts default cloud settings between NhGarritixCloudSettingsDefaults and
 * GarritixCloudSettingsDefaultsType. The object holds two nested parts, the connector settings and
 * a repetition. Each part is translated through IEntityTranslatorService using the type pairs that
 * NhGarritixCloudConnectorTranslator and NhRepetitionTranslator map. A missing part stays null,
 * and any failure is rethrown as CommunicationTranslatorException.
 */
using System;
using System.ServiceModel;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.GarritixCloud;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623
{
    public class NhGarritixCloudSettingsDefaultsTranslator : EntityMapperTranslator<NhGarritixCloudSettingsDefaults, GarritixCloudSettingsDefaultsType>
    {
        protected override GarritixCloudSettingsDefaultsType BusinessToService(IEntityTranslatorService service, NhGarritixCloudSettingsDefaults value)
        {
            try
            {
                // Both parts are optional; each null check keeps an absent part null instead of
                // handing null to service.Translate.
                return new GarritixCloudSettingsDefaultsType
                {
                    Settings = value.Settings == null ? null : service.Translate<GarritixCloudConnectorType>(value.Settings),
                    Repetition = value.Repetition == null ? null : service.Translate<RepetitionType>(value.Repetition),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhGarritixCloudSettingsDefaults)}", ex);
            }
        }

        protected override NhGarritixCloudSettingsDefaults ServiceToBusiness(IEntityTranslatorService service, GarritixCloudSettingsDefaultsType value)
        {
            try
            {
                // The reverse direction asks the service for NhGarritixCloudConnector and
                // NhRepetition, the business types the two parts came from.
                return new NhGarritixCloudSettingsDefaults
                {
                    Settings = value.Settings == null ? null : service.Translate<NhGarritixCloudConnector>(value.Settings),
                    Repetition = value.Repetition == null ? null : service.Translate<LibInternal.NhBusinessEntities.BusinessEntities.Details.NhRepetition>(value.Repetition),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(GarritixCloudSettingsDefaultsType)}", ex);
            }
        }
    }
}
