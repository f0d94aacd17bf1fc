/*
 * Converts a feature read result in both directions: the channels, channel types, devices, device
 * types, filter configs and modules that are read together. Each collection is handed to the
 * translator service as a whole array. Null handling differs by direction. Outbound, a null list
 * becomes a null array; inbound, a missing array becomes an empty list. So a null collection that
 * is written and then read back returns as an empty list rather than null.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheckV100;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using System;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100
{
    /// <summary>
    /// Translator for to/from <see cref="NhFeaturesReadWriteType"/> types
    /// </summary>
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        /// <inheritdoc />
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            // The collections are translated in the order listed, and the first failure aborts the
            // whole object, so no partly filled result is ever returned.
            try
            {
                // Each list is copied with ToArray because the service translates from an array to
                // an array type. A null list yields a null XML array instead of an empty one.
                return new FeaturesReadType
                {
                    Channel        = value.Channels == null ? null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
                    ChannelType    = value.ChannelTypes == null ? null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device         = value.Devices == null ? null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
                    DeviceType     = value.DeviceTypes == null ? null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig   = value.FilterConfigs == null ? null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module         = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray())
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            // A failure while translating any single element fails the entire read object, not
            // just the collection that holds it.
            try
            {
                // Every business collection is created even when its XML array is absent, so
                // callers can iterate all six lists without null checks. For example, a message
                // that carries only Device entries gives one filled Devices list and five empty
                // lists.
                return new NhFeaturesReadWriteType
                {
                    Channels        = value.Channel != null ? service.Translate<NhChannel[]>(value.Channel).ToList() : new System.Collections.Generic.List<NhChannel>(),
                    ChannelTypes    = value.ChannelType != null ? service.Translate<NhChannelType[]>(value.ChannelType).ToList() : new System.Collections.Generic.List<NhChannelType>(),
                    Devices         = value.Device != null ? service.Translate<NhDevice[]>(value.Device).ToList() : new System.Collections.Generic.List<NhDevice>(),
                    DeviceTypes     = value.DeviceType != null ? service.Translate<NhDeviceType[]>(value.DeviceType).ToList() : new System.Collections.Generic.List<NhDeviceType>(),
                    FilterConfigs   = value.FilterConfig != null ? service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList() : new System.Collections.Generic.List<NhFilterConfig>(),
                    Modules         = value.Module != null ? service.Translate<NhModule[]>(value.Module).ToList() : new System.Collections.Generic.List<NhModule>()
                };
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(FeaturesReadType)}", ex);
            }
        }
    }
}
