/*
 * Converts a features bundle between two forms: the business form, which holds lists of channels,
 * channel types, devices, device types, filter configurations and modules, and the service form,
 * which holds the same six collections as arrays. Each collection goes to the translator service
 * as one whole array, so the mapping of each element comes from the element translators that
 * service applies. Any failure in either direction is rethrown as a
 * CommunicationTranslatorException that keeps the original as its inner exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623 {
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType> {
        /// <summary>
        /// Maps business lists to service arrays, and a null list stays null in the output instead
        /// of becoming an empty array, so the service side can tell a missing collection from an
        /// empty one.
        /// </summary>
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value) {
            try {
                return new FeaturesReadType {
                    Channel = (value.Channels == null) ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = (value.ChannelTypes == null) ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = (value.Devices == null) ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = (value.DeviceTypes == null) ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = (value.FilterConfigs == null) ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = (value.Modules == null) ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", innerException);
            }
        }

        /// <summary>
        /// Maps service arrays back to lists, but here a null array becomes an empty list, so the
        /// round trip is not symmetric. For example, a bundle with Devices null goes out with
        /// Device null and comes back with Devices as an empty list.
        /// </summary>
        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value) {
            try {
                return new NhFeaturesReadWriteType {
                    Channels = (value.Channel != null) ? service.Translate<NhChannel[]>(value.Channel).ToList() : new List<NhChannel>(),
                    ChannelTypes = (value.ChannelType != null) ? service.Translate<NhChannelType[]>(value.ChannelType).ToList() : new List<NhChannelType>(),
                    Devices = (value.Device != null) ? service.Translate<NhDevice[]>(value.Device).ToList() : new List<NhDevice>(),
                    DeviceTypes = (value.DeviceType != null) ? service.Translate<NhDeviceType[]>(value.DeviceType).ToList() : new List<NhDeviceType>(),
                    FilterConfigs = (value.FilterConfig != null) ? service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList() : new List<NhFilterConfig>(),
                    Modules = (value.Module != null) ? service.Translate<NhModule[]>(value.Module).ToList() : new List<NhModule>()
                };
            }
            catch (Exception innerException) {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", innerException);
            }
        }
    }
}
