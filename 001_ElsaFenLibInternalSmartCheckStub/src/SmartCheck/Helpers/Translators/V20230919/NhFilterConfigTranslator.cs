/*
 * Converts a filter configuration between its business entity and the SmartCheck service type.
 * Guids are turned into strings and back, and the filter details are delegated to the translator
 * service. Failures in either direction are rethrown as a CommunicationTranslatorException with
 * the original exception inside.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NhBusinessEntities.BusinessEntities;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
   using SmartCheckStub.SmartCheck;

   public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, Smartcheck.FilterConfigType>
   {
      protected override Smartcheck.FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
      {
         try
         {
            // CreateDateSpecified is set to true in every case, so the create date is always sent,
            // even when it holds the default DateTime.
            return new Smartcheck.FilterConfigType
            {
               CreateDate = value.CreateDate,
               CreateDateSpecified = true,
               CurrentUuid = value.CurrentUuid.ToString(),
               DeviceType = value.DeviceTypeGuid?.ToString(),
               FilterDetails = service.Translate<Smartcheck.FilterDetailsXmlType>(value.FilterDetailsObject),
               Name = value.Name
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterConfig)}", e);
         }
      }

      protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, Smartcheck.FilterConfigType value)
      {
         try
         {
            // An unspecified create date becomes new DateTime(), the default value, rather than
            // null. DeviceType stays null when it is absent. A null or malformed CurrentUuid
            // throws in the Guid constructor and ends in the catch.
            return new NhFilterConfig
            {
               CreateDate = value.CreateDateSpecified ? value.CreateDate : new DateTime(),
               CurrentUuid = new Guid(value.CurrentUuid),
               DeviceTypeGuid = value.DeviceType != null ? new Guid(value.DeviceType) : (Guid?)null,
               FilterDetailsObject = service.Translate<NhBusinessEntities.BusinessEntities.Details.Device.NhFilterDetails>(value.FilterDetails),
               Name = value.Name
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.FilterConfigType)}", e);
         }
      }
   }
}
