/*
 * Converts ICP input settings between business and SmartCheck forms. The bias limits are copied
 * directly. The voltage range and supply current are enumeration-style values that the translator
 * service maps between the Basics.Enumerations types and the SmartCheck types. Errors in either
 * direction are rethrown as a CommunicationTranslatorException carrying the cause.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919
{
   using System;
   using Basics.EntityTranslator;
   using Basics.EntityTranslator.Helpers;
   using Basics.Interfaces.EntityTranslator;
   using NhBusinessEntities.BusinessEntities.Details.InOutput;
   using Smartcheck = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
   using SmartCheckStub.SmartCheck;

   public class NhIcpTranslator : EntityMapperTranslator<NhIcp, Smartcheck.IcpType>
   {
      protected override Smartcheck.IcpType BusinessToService(IEntityTranslatorService service, NhIcp value)
      {
         try
         {
            // The service type names maxBias, minBias and supplyCurrent in lower camel case while
            // Range is capitalised. Each pairing is written out here member by member.
            return new Smartcheck.IcpType
            {
               maxBias = value.MaxBias,
               minBias = value.MinBias,
               Range = service.Translate<Smartcheck.InputVoltageRangeType>(value.Range),
               supplyCurrent = service.Translate<Smartcheck.SupplyCurrentType>(value.SupplyCurrent)
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(NhIcp)}", e);
         }
      }

      protected override NhIcp ServiceToBusiness(IEntityTranslatorService service, Smartcheck.IcpType value)
      {
         try
         {
            return new NhIcp
            {
               MaxBias = value.maxBias,
               MinBias = value.minBias,
               Range = service.Translate<Basics.Enumerations.InputVoltageRange>(value.Range),
               SupplyCurrent = service.Translate<Basics.Enumerations.SupplyCurrent>(value.supplyCurrent)
            };
         }
         catch (Exception e)
         {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(Smartcheck.IcpType)}", e);
         }
      }
   }
}
