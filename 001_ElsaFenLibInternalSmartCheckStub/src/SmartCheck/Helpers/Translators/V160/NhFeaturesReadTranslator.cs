/*
 * Converts the feature set between the business read/write type and the V160 service type, list by
 * list, handing each element collection to the translator service for its own element type. The
 * two directions treat absent collections differently. Outbound, a null list stays null. Inbound,
 * a null array becomes an empty list, so a business object built here never holds a null
 * collection. Any failure in either direction is rethrown as a CommunicationTranslatorException
 * that names the source type and carries the original as its inner exception.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using NhFeaturesReadWrite = ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes.NhFeaturesReadWriteType;
using ServiceFeaturesType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.FeaturesReadType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    public class NhFeaturesReadTranslator : Basics.EntityTranslator.Helpers.EntityMapperTranslator<NhFeaturesReadWrite, ServiceFeaturesType>
    {
        /// <summary>
        /// Each of the six lists is copied to an array with ToArray before translation, because the
        /// service fields are arrays. A null list skips the service call and leaves the service
        /// field null, so null survives outbound, while an empty list becomes an empty array.
        /// </summary>
        protected override ServiceFeaturesType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWrite value)
        {
            try
            {
                return new ServiceFeaturesType()
                {
                    Channel = value.Channels == null ? null : service.Translate<SmartCheckV160.ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<SmartCheckV160.ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<SmartCheckV160.DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<SmartCheckV160.DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<SmartCheckV160.FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<SmartCheckV160.ModuleType[]>(value.Modules.ToArray()),
                };
            }
            catch (Exception ex)
            {
                // Wrapping leaves callers with one exception type to catch. The message names the
                // whole feature type rather than the element that failed, so the inner exception
                // carries the detail.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWrite)}", ex);
            }
        }

        /// <summary>
        /// Inbound, each translated array is turned back into a List, and a null array yields a
        /// fresh empty list. A null business list therefore comes back empty rather than null after
        /// a round trip.
        /// </summary>
        protected override NhFeaturesReadWrite ServiceToBusiness(IEntityTranslatorService service, ServiceFeaturesType value)
        {
            try
            {
                return new NhFeaturesReadWrite()
                {
                    Channels = value.Channel != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhChannel[]>(value.Channel).ToList() : new List<NhBusinessEntities.BusinessEntities.NhChannel>(),
                    ChannelTypes = value.ChannelType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhChannelType[]>(value.ChannelType).ToList() : new List<NhBusinessEntities.BusinessEntities.NhChannelType>(),
                    Devices = value.Device != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhDevice[]>(value.Device).ToList() : new List<NhBusinessEntities.BusinessEntities.NhDevice>(),
                    DeviceTypes = value.DeviceType != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhDeviceType[]>(value.DeviceType).ToList() : new List<NhBusinessEntities.BusinessEntities.NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhFilterConfig[]>(value.FilterConfig).ToList() : new List<NhBusinessEntities.BusinessEntities.NhFilterConfig>(),
                    Modules = value.Module != null ? service.Translate<NhBusinessEntities.BusinessEntities.NhModule[]>(value.Module).ToList() : new List<NhBusinessEntities.BusinessEntities.NhModule>(),
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceFeaturesType)}", ex);
            }
        }
    }
}
