/*
 * Maps the details of an external output between business and V160 service forms, in both
 * directions. The only field that needs conversion is the output type, which crosses as an enum
 * value plus a Specified flag; the enum mapping itself is left to the translator service. The
 * update interval is copied unchanged.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;

  using ElsaFen.LibInternal.Basics.Enumerations;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

  using NhBusinessEntities.BusinessEntities.Details.External;

  using SmartCheckV160;

  public class NhExternalOutputDetailsTranslator : EntityMapperTranslator<NhExternalOutputDetails, ExternalOutputDetailsXmlType>
  {
    protected override ExternalOutputDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalOutputDetails value)
    {
      try
      {
        // A null output type sends the enum's default with the flag false, and the reverse
        // direction turns that back into null.
        return new ExternalOutputDetailsXmlType
                 {
                   OutputType = value.OutputType == null
                                  ? default(OutputTypeType)
                                  : service.Translate<OutputTypeType>(value.OutputType),
                   OutputTypeSpecified = value.OutputType != null,
                   UpdateInterval = value.UpdateInterval
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalOutputDetails)}", exception);
      }
    }

    protected override NhExternalOutputDetails ServiceToBusiness(IEntityTranslatorService service, ExternalOutputDetailsXmlType value)
    {
      try
      {
        // The sent enum value is translated only when flagged, so an unflagged default is never
        // taken for a real type.
        return new NhExternalOutputDetails
                 {
                   OutputType =
                     value.OutputTypeSpecified
                       ? service.Translate<OutputType>(value.OutputType)
                       : (OutputType?)null,
                   UpdateInterval = value.UpdateInterval
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalOutputDetailsXmlType)}", exception);
      }
    }
  }
}
