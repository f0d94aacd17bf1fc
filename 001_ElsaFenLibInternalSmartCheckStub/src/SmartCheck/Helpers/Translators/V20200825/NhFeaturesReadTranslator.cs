/*
 * Converts the feature collections exchanged with the service, FeaturesReadType, to and from
 * NhFeaturesReadWriteType. The six collections are channels, channel types, devices, device types,
 * filter configs and modules. Each is passed to the translator service as one array. The two
 * directions treat a missing collection differently, as noted at each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            try
            {
                // Null business lists stay null on the service side rather than becoming empty
                // arrays. ToArray copies each list into the array form that the service
                // translates.
                var feature = new FeaturesReadType
                {
                    Channel = value.Channels == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
                return feature;
            }
            catch (Exception ex)
            {
                // A failure in any nested element translation is reported under this type's name,
                // with the original exception kept as the inner one.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", ex);
            }
        }

        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            try
            {
                // A null service array becomes a new empty list, so the business object never
                // holds a null collection after this call. For example, a null Channels list comes
                // back as an empty list after passing through both methods.
                var featurereadwrite = new NhFeaturesReadWriteType()
                {
                    Channels = value.Channel != null ? service.Translate<NhChannel[]>(value.Channel).ToList() : new List<NhChannel>(),
                    ChannelTypes = value.ChannelType != null ? service.Translate<NhChannelType[]>(value.ChannelType).ToList() : new List<NhChannelType>(),
                    Devices = value.Device != null ? service.Translate<NhDevice[]>(value.Device).ToList() : new List<NhDevice>(),
                    DeviceTypes = value.DeviceType != null ? service.Translate<NhDeviceType[]>(value.DeviceType).ToList() : new List<NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ? service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList() : new List<NhFilterConfig>(),
                    Modules = value.Module != null ? service.Translate<NhModule[]>(value.Module).ToList() : new List<NhModule>(),
                };
                return featurereadwrite;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", ex);
            }
        }
    }
}
