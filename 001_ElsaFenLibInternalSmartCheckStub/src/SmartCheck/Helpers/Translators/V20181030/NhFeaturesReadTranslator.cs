/*
 * Translates the feature read payload, a set of six entity collections, between the list-based
 * business form and the array-based XML form. Each collection is converted as a whole array by the
 * translator service, which handles the element mapping. Either direction wraps any error in a
 * CommunicationTranslatorException naming the source type.
 */
using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, FeaturesReadType>
  {
    protected override FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
    {
      try
      {
        return new FeaturesReadType()
        {
          Channel = value.Channels == null ? (ChannelType[]) null : service.Translate<ChannelType[]>(value.Channels.ToArray()),
          ChannelType = value.ChannelTypes == null ? (ChannelTypeType[]) null : service.Translate<ChannelTypeType[]>(value.ChannelTypes.ToArray()),
          Device = value.Devices == null ? (DeviceType[]) null : service.Translate<DeviceType[]>(value.Devices.ToArray()),
          DeviceType = value.DeviceTypes == null ? (DeviceTypeType[]) null : service.Translate<DeviceTypeType[]>(value.DeviceTypes.ToArray()),
          FilterConfig = value.FilterConfigs == null ? (FilterConfigType[]) null : service.Translate<FilterConfigType[]>(value.FilterConfigs.ToArray()),
          Module = value.Modules == null ? (ModuleType[]) null : service.Translate<ModuleType[]>(value.Modules.ToArray())
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhFeaturesReadWriteType)), ex);
      }
    }

    protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, FeaturesReadType value)
    {
      try
      {
        return new NhFeaturesReadWriteType()
        {
          Channels = value.Channel == null ? new System.Collections.Generic.List<NhChannel>() : service.Translate<NhChannel[]>(value.Channel).ToList<NhChannel>(),
          ChannelTypes = value.ChannelType == null ? new System.Collections.Generic.List<NhChannelType>() : service.Translate<NhChannelType[]>(value.ChannelType).ToList<NhChannelType>(),
          Devices = value.Device == null ? new System.Collections.Generic.List<NhDevice>() : service.Translate<NhDevice[]>(value.Device).ToList<NhDevice>(),
          DeviceTypes = value.DeviceType == null ? new System.Collections.Generic.List<NhDeviceType>() : service.Translate<NhDeviceType[]>(value.DeviceType).ToList<NhDeviceType>(),
          FilterConfigs = value.FilterConfig == null ? new System.Collections.Generic.List<NhFilterConfig>() : service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList<NhFilterConfig>(),
          Modules = value.Module == null ? new System.Collections.Generic.List<NhModule>() : service.Translate<NhModule[]>(value.Module).ToList<NhModule>()
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (FeaturesReadType)), ex);
      }
    }
  }
}
