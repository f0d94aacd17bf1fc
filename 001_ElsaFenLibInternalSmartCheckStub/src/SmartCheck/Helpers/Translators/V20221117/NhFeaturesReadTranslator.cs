/*
 * Translates the feature read set (channels, channel types, devices, device types, filter configs
 * and modules) between the business read-write type, which holds lists, and FeaturesReadType,
 * which holds arrays. Each collection is handed to the translator service as one array and
 * translated as a whole. Null handling differs by direction: a null list goes out as a null array,
 * but a null array comes back as an empty list.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        /// <summary>
        /// Each list is copied to an array with ToArray before translation. A null list stays null,
        /// so that collection is simply absent from the service record.
        /// </summary>
        protected override FeaturesReadType BusinessToService(
            IEntityTranslatorService service,
            NhFeaturesReadWriteType value)
        {
            try
            {
                FeaturesReadType serviceEntity = new FeaturesReadType()
                {
                    Channel = value.Channels == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
                return serviceEntity;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", ex);
            }
        }
        /// <summary>
        /// A missing array becomes a new empty list, never null, so callers can iterate every
        /// collection without checking for null. For example, Channel null and a Device array with
        /// two entries give an empty Channels list and a two-item Devices list. A null list
        /// therefore returns from a round trip as an empty list.
        /// </summary>
        protected override NhFeaturesReadWriteType ServiceToBusiness(
            IEntityTranslatorService service,
            FeaturesReadType value)
        {
            try
            {
                NhFeaturesReadWriteType businessEntity = new NhFeaturesReadWriteType()
                {
                    Channels = value.Channel != null ? service.Translate<NhChannel[]>(value.Channel).ToList() : new List<NhChannel>(),
                    ChannelTypes = value.ChannelType != null ? service.Translate<NhChannelType[]>(value.ChannelType).ToList() : new List<NhChannelType>(),
                    Devices = value.Device != null ? service.Translate<NhDevice[]>(value.Device).ToList() : new List<NhDevice>(),
                    DeviceTypes = value.DeviceType != null ? service.Translate<NhDeviceType[]>(value.DeviceType).ToList() : new List<NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ? service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList() : new List<NhFilterConfig>(),
                    Modules = value.Module != null ? service.Translate<NhModule[]>(value.Module).ToList() : new List<NhModule>()
                };
                return businessEntity;
            }
            catch (Exception ex)
            {
                // The message names FeaturesReadType, and the inner exception carries the failure
                // from whichever element translation threw.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", ex);
            }
        }
    }
}
