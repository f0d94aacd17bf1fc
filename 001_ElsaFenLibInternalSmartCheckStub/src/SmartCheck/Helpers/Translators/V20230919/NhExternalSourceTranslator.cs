/*
 * Converts an external source entity to and from its SmartCheck service form, with one method for
 * each direction. Guids travel as strings, and nullable dates travel as a value plus a Specified
 * flag. The nested details object is handed to the translator service to be translated as its own
 * type. Any failure inside either method, including a malformed Guid string, is rethrown as a
 * CommunicationTranslatorException that carries the original exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NhBusinessEntities.BusinessEntities;
   using NhBusinessEntities.BusinessEntities.Details.External;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

   public class NhExternalSourceTranslator : EntityMapperTranslator<NhExternalSource, Smartcheck.ExternalSourceType>
   {
      /// <summary>
      /// A null ChangeDate or CreateDate becomes the default DateTime with its Specified flag set
      /// to false, so the reverse method can restore null. For example, ChangeDate null gives
      /// ChangeDate = default(DateTime) and ChangeDateSpecified = false.
      /// </summary>
      protected override Smartcheck.ExternalSourceType BusinessToService(IEntityTranslatorService service, NhExternalSource value)
      {
         try
         {
            return new Smartcheck.ExternalSourceType
            {
               Active = value.Active,
               BaseUuid = value.BaseUuid.ToString(),
               ChangeDate = value.ChangeDate ?? default(DateTime),
               ChangeDateSpecified = value.ChangeDate != null,
               ChangeUser = value.ChangeUser?.ToString(),
               CreateDate = value.CreateDate ?? default(DateTime),
               CreateDateSpecified = value.CreateDate != null,
               CreateUser = value.CreateUser?.ToString(),
               CurrentUuid = value.CurrentUuid.ToString(),
               ExternalDevice = value.ExternalDeviceGuid?.ToString(),
               ExternalSourceDetails = value.ExternalSourceDetailsObject == null ? null : service.Translate<Smartcheck.ExternalSourceDetailsXmlType>(value.ExternalSourceDetailsObject),
               InputUnit = value.UnitGuid?.ToString(),
               Name = value.Name
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSource)}", e);
         }
      }

      /// <summary>
      /// When a Specified flag is false the date becomes null, whatever date value was sent
      /// alongside it.
      /// </summary>
      protected override NhExternalSource ServiceToBusiness(IEntityTranslatorService service, Smartcheck.ExternalSourceType value)
      {
         try
         {
            // BaseUuid and CurrentUuid are parsed unconditionally, so a null or malformed string
            // makes the Guid constructor throw into the catch below. The optional Guids are parsed
            // only when their string is non-null and otherwise stay null.
            return new NhExternalSource
            {
               Active = value.Active,
               BaseUuid = new Guid(value.BaseUuid),
               ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
               ChangeUser = value.ChangeUser != null ? (Guid?)new Guid(value.ChangeUser) : null,
               CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
               CreateUser = value.CreateUser != null ? (Guid?)new Guid(value.CreateUser) : null,
               CurrentUuid = new Guid(value.CurrentUuid),
               ExternalDeviceGuid = value.ExternalDevice != null ? (Guid?)new Guid(value.ExternalDevice) : null,
               ExternalSourceDetailsObject = value.ExternalSourceDetails == null ? null : service.Translate<NhExternalSourceDetails>(value.ExternalSourceDetails),
               UnitGuid = value.InputUnit != null ? (Guid?)new Guid(value.InputUnit) : null,
               Name = value.Name
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.ExternalSourceType)}", e);
         }
      }
   }
}
