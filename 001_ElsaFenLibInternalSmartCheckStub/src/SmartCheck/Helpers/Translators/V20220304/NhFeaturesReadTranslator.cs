/*
 * Converts a bundle of six feature collections between NhFeaturesReadWriteType and the service
 * contract FeaturesReadType. The collections are channels, channel types, devices, device types,
 * filter configs and modules. Each is converted as a whole array through service.Translate, so the
 * per-element mapping happens inside that call. The two directions treat a missing collection
 * differently: export keeps null as null, while import turns null into an empty list. An error in
 * any element surfaces as CommunicationTranslatorException.
 */
using System;
using System.Linq;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

using ChannelType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.ChannelType;
using DeviceType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.DeviceType;
using ModuleType = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.ModuleType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
    {
        protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
        {
            try
            {
                // Each list is copied with ToArray first because the contract holds arrays. A null
                // list becomes a null array, while an empty list becomes an empty array.
                // ModuleType here is the aliased contract type. The other type names are written
                // in full, since ChannelType and DeviceType are also property names of
                // FeaturesReadType.
                FeaturesReadType result = new FeaturesReadType
                {
                    Channel = value.Channels == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.ChannelType[]>(value.Channels.ToArray()),
                    ChannelType = value.ChannelTypes == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.ChannelTypeType[]>(value.ChannelTypes.ToArray()),
                    Device = value.Devices == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.DeviceType[]>(value.Devices.ToArray()),
                    DeviceType = value.DeviceTypes == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.DeviceTypeType[]>(value.DeviceTypes.ToArray()),
                    FilterConfig = value.FilterConfigs == null ? null : service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304.FilterConfigType[]>(value.FilterConfigs.ToArray()),
                    Module = value.Modules == null ? null : service.Translate<ModuleType[]>(value.Modules.ToArray()),
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhFeaturesReadWriteType)), exc);
            }
        }

        protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
        {
            try
            {
                // A null contract array becomes a new empty list rather than null, so callers of
                // this direction can iterate every collection without a null check. For example, a
                // business object with Devices null is sent with Device null and comes back with
                // an empty Devices list, so a round trip doesn't keep null apart from empty.
                NhFeaturesReadWriteType result = new NhFeaturesReadWriteType
                {
                    Channels = value.Channel != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhChannel[]>(value.Channel).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannel>(),
                    ChannelTypes = value.ChannelType != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhChannelType[]>(value.ChannelType).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhChannelType>(),
                    Devices = value.Device != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhDevice[]>(value.Device).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDevice>(),
                    DeviceTypes = value.DeviceType != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhDeviceType[]>(value.DeviceType).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhDeviceType>(),
                    FilterConfigs = value.FilterConfig != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhFilterConfig[]>(value.FilterConfig).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhFilterConfig>(),
                    Modules = value.Module != null ?
                        service.Translate<NhBusinessEntities.BusinessEntities.NhModule[]>(value.Module).ToList() :
                        new System.Collections.Generic.List<NhBusinessEntities.BusinessEntities.NhModule>(),
                };

                return result;
            }
            catch (Exception exc)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(FeaturesReadType)), exc);
            }
        }

    }

}
