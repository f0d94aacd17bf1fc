/*
 * Converts the features payload between NhFeaturesReadWriteType and the service's
 * FeaturesReadType. The business type holds lists of channels, channel types, devices, device
 * types, filter configurations and modules; the service type holds arrays of the matching service
 * types. Each collection is passed whole to the translator service as an array, and the service
 * decides how the items are mapped. The six collections are handled independently of one another.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            try
            {
                // A null business list stays null in the service object. ToArray from System.Linq
                // copies each list into the array form that the service target type expects.
                return new FeaturesReadType
                {
                    Channel = value.Channels == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
            }
            catch (Exception ex)
            {
                // The message names the business type being translated, and the caught exception
                // is kept as the inner exception.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesReadWriteType)),
                    ex);
            }
        }

        /// <summary>
        /// Unlike the other direction, a null service array becomes a new empty list, never null. A
        /// business object built here can therefore be iterated without null checks, but a null on
        /// the service side is not preserved by this direction.
        /// </summary>
        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            try
            {
                return new NhFeaturesReadWriteType
                {
                    Channels = value.Channel != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhChannel[]>(value.Channel).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannel>(),
                    ChannelTypes = value.ChannelType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhChannelType[]>(value.ChannelType).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannelType>(),
                    Devices = value.Device != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhDevice[]>(value.Device).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDevice>(),
                    DeviceTypes = value.DeviceType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhDeviceType[]>(value.DeviceType).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhFilterConfig[]>(value.FilterConfig).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhFilterConfig>(),
                    Modules = value.Module != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhModule[]>(value.Module).ToList() : new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhModule>()
                };
            }
            catch (Exception ex)
            {
                // Errors from translating any of the six arrays, or from the list conversions, are
                // wrapped here under the name FeaturesReadType.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FeaturesReadType)),
                    ex);
            }
        }
    }
}
