/*
 * Converts the feature read payload between the business read/write type and the SmartCheck read
 * type. The payload holds six collections: channels, channel types, devices, device types, filter
 * configs and modules. Each collection is translated as a whole array in one call to the
 * translator service. The two directions treat absence differently: a null business list becomes a
 * null service array, but a null service array becomes an empty business list. As a result, a null
 * list does not survive a round trip.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NhBusinessEntities.BusinessEntities;
   using NhBusinessEntities.ReadWriteTypes;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
   using SmartCheckStub.SmartCheck;

   public class NhFeaturesReadTranslator : EntityMapperTranslator<NhFeaturesReadWriteType, Smartcheck.FeaturesReadType>
   {
      #region Methods (2)

      /// <summary>
      /// Each list is copied to an array before translation because the service properties are
      /// array-typed. A null list leaves its array property null and is not passed to the service.
      /// </summary>
      protected override Smartcheck.FeaturesReadType BusinessToService(IEntityTranslatorService service, NhFeaturesReadWriteType value)
      {
         try
         {
            return new Smartcheck.FeaturesReadType
            {
               Channel = value.Channels == null ? null : service.Translate<Smartcheck.ChannelType[]>(value.Channels.ToArray()),
               ChannelType = value.ChannelTypes == null ? null : service.Translate<Smartcheck.ChannelTypeType[]>(value.ChannelTypes.ToArray()),
               Device = value.Devices == null ? null : service.Translate<Smartcheck.DeviceType[]>(value.Devices.ToArray()),
               DeviceType = value.DeviceTypes == null ? null : service.Translate<Smartcheck.DeviceTypeType[]>(value.DeviceTypes.ToArray()),
               FilterConfig = value.FilterConfigs == null ? null : service.Translate<Smartcheck.FilterConfigType[]>(value.FilterConfigs.ToArray()),
               Module = value.Modules == null ? null : service.Translate<Smartcheck.ModuleType[]>(value.Modules.ToArray())
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFeaturesReadWriteType)}", e);
         }
      }

      /// <summary>
      /// Translated arrays are turned back into lists, and a missing array yields a new empty list.
      /// Every collection on the returned business object is therefore non-null.
      /// </summary>
      protected override NhFeaturesReadWriteType ServiceToBusiness(IEntityTranslatorService service, Smartcheck.FeaturesReadType value)
      {
         // An exception from any of the six translations aborts the whole object and is rethrown
         // wrapped, so no partly filled result is returned.
         try
         {
            return new NhFeaturesReadWriteType
            {
               Channels = value.Channel != null ? service.Translate<NhChannel[]>(value.Channel).ToList() : new List<NhChannel>(),
               ChannelTypes = value.ChannelType != null ? service.Translate<NhChannelType[]>(value.ChannelType).ToList() : new List<NhChannelType>(),
               Devices = value.Device != null ? service.Translate<NhDevice[]>(value.Device).ToList() : new List<NhDevice>(),
               DeviceTypes = value.DeviceType != null ? service.Translate<NhDeviceType[]>(value.DeviceType).ToList() : new List<NhDeviceType>(),
               FilterConfigs = value.FilterConfig != null ? service.Translate<NhFilterConfig[]>(value.FilterConfig).ToList() : new List<NhFilterConfig>(),
               Modules = value.Module != null ? service.Translate<NhModule[]>(value.Module).ToList() : new List<NhModule>()
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.FeaturesReadType)}", e);
         }
      }

      #endregion Methods
   }
}
