/*
 * Converts a bundle of feature collections between the business read/write type and
 * FeaturesReadType: channels, channel types, devices, device types, filter configs and modules.
 * Each collection is translated as a whole array through the translator service, which handles the
 * per-element mapping. For example, FilterConfig elements use the type pair that
 * NhFilterConfigTranslator maps. The two directions treat missing collections differently: a null
 * business list stays null on the service side, while a null service array becomes an empty
 * business list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using NhReadWriteTypes = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using SmartCheckV20210506 = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using NhBusinessEntities = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
    public class NhFeaturesReadTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhReadWriteTypes.NhFeaturesReadWriteType, SmartCheckV20210506.FeaturesReadType>
    {
        /// <summary>
        /// Each list is copied with ToArray because the service type holds arrays. A null list
        /// skips translation and leaves its array null, while an empty list is still passed to
        /// service.Translate.
        /// </summary>
        protected override SmartCheckV20210506.FeaturesReadType BusinessToService(IEntityTranslatorService service, NhReadWriteTypes.NhFeaturesReadWriteType value)
        {
            try
            {
                return new SmartCheckV20210506.FeaturesReadType()
                {
                    Channel = value.Channels==null? null: service.Translate<SmartCheckV20210506.ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes ==null? null: service.Translate<SmartCheckV20210506.ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices ==null? null: service.Translate<SmartCheckV20210506.DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes ==null? null: service.Translate<SmartCheckV20210506.DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig =value.FilterConfigs ==null? null: service.Translate<SmartCheckV20210506.FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules ==null? null: service.Translate<SmartCheckV20210506.ModuleType[]>(value.Modules.ToArray()),
                };
            }
            catch (Exception ex)
            {
                // A failure in any element translation aborts the whole bundle, so no partly
                // filled FeaturesReadType is returned.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhReadWriteTypes.NhFeaturesReadWriteType)), ex);
            }
        }

        /// <summary>
        /// Every list in the result is non-null, since a missing service array yields an empty list
        /// and callers can enumerate without null checks. The translated array is copied into a new
        /// List, so later changes to the list do not touch that array.
        /// </summary>
        protected override NhReadWriteTypes.NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, SmartCheckV20210506.FeaturesReadType value)
        {
            try
            {
                return new NhReadWriteTypes.NhFeaturesReadWriteType()
                {
                    Channels = value.Channel != null ? new List<NhBusinessEntities.NhChannel>(service.Translate<NhBusinessEntities.NhChannel[]>(value.Channel)) : new List<NhBusinessEntities.NhChannel>(),
                    ChannelTypes = value.ChannelType != null ? new List<NhBusinessEntities.NhChannelType>(service.Translate<NhBusinessEntities.NhChannelType[]>(value.ChannelType)) : new List<NhBusinessEntities.NhChannelType>(),
                    Devices = value.Device != null ? new List<NhBusinessEntities.NhDevice>(service.Translate<NhBusinessEntities.NhDevice[]>(value.Device)) : new List<NhBusinessEntities.NhDevice>(),
                    DeviceTypes = value.DeviceType != null ? new List<NhBusinessEntities.NhDeviceType>(service.Translate<NhBusinessEntities.NhDeviceType[]>(value.DeviceType)) : new List<NhBusinessEntities.NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ? new List<NhBusinessEntities.NhFilterConfig>(service.Translate<NhBusinessEntities.NhFilterConfig[]>(value.FilterConfig)) : new List<NhBusinessEntities.NhFilterConfig>(),
                    Modules = value.Module != null ? new List<NhBusinessEntities.NhModule>(service.Translate<NhBusinessEntities.NhModule[]>(value.Module)) : new List<NhBusinessEntities.NhModule>()
                };
            }
            catch (Exception ex)
            {
                // As in the other direction, one failing collection fails the whole call, and the
                // wrapped exception names the service type.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(SmartCheckV20210506.FeaturesReadType)), ex);
            }
        }
    }
}
