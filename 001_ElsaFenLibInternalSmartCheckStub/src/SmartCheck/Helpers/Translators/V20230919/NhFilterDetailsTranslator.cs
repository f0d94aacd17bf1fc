/*
 * Converts filter details between business and SmartCheck forms. The create comment is copied as
 * is, and the specification is handed to the translator service to be translated as its own type.
 * Any exception, including one raised while translating the specification, is rethrown as a
 * CommunicationTranslatorException with the original as the inner exception.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NhBusinessEntities.BusinessEntities.Details.Device;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
   using SmartCheckStub.SmartCheck;

   public class NhFilterDetailsTranslator : EntityMapperTranslator<NhFilterDetails, Smartcheck.FilterDetailsXmlType>
   {
      protected override Smartcheck.FilterDetailsXmlType BusinessToService(IEntityTranslatorService service, NhFilterDetails value)
      {
         try
         {
            return new Smartcheck.FilterDetailsXmlType
            {
               CreateComment = value.CreateComment,
               Specification = service.Translate<Smartcheck.SpecificationType>(value.Specification)
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhFilterDetails)}", e);
         }
      }

      protected override NhFilterDetails ServiceToBusiness(IEntityTranslatorService service, Smartcheck.FilterDetailsXmlType value)
      {
         try
         {
            // Both directions carry the same two members. A detail object therefore round-trips
            // with its comment unchanged and its specification as the service translation returns
            // it.
            return new NhFilterDetails
            {
               CreateComment = value.CreateComment,
               Specification = service.Translate<NhSpecification>(value.Specification)
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.FilterDetailsXmlType)}", e);
         }
      }
   }
}
