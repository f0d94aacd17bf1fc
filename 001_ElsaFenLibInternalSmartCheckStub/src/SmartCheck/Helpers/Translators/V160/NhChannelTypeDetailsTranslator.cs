/*
 * Translates channel type details between business and V160 service forms, where Item holds either
 * an input or an output channel. Product and the Item payload go through the translator service,
 * and the runtime type of Item picks which target type is requested. Any other Item, null
 * included, raises a no-choice exception that the surrounding catch rewraps. Callers therefore see
 * the Cannot translate message, with the no-choice one as InnerException.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;
using System;

#nullable enable
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhChannelTypeDetailsTranslator : 
    ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails, ChannelTypeDetailsXmlType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeDetailsXmlType BusinessToService(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails value)
    {
      try
      {
        // Product is translated first, so a failing Product translation stops the method before
        // Item is examined.
        ChannelTypeDetailsXmlType serviceToBusiness = new ChannelTypeDetailsXmlType()
        {
          Product = service.Translate<ProductType>(value.Product)
        };
        // The first matching type check wins, which matters only if one business channel type
        // derives from the other.
        if (value.Item is ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputChannel)
          serviceToBusiness.Item = (object) service.Translate<InputChannelType>(value.Item);
        else if (value.Item is ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputChannel)
          serviceToBusiness.Item = (object) service.Translate<OutputChannelType>(value.Item);
        else
          throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails)));
        return serviceToBusiness;
      }
      catch (Exception ex)
      {
        // Failures from nested translations through the service also arrive here and are wrapped
        // once more under this type's name.
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails ServiceToBusiness(
      ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service,
      ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeDetailsXmlType value)
    {
      try
      {
        // Mirrors BusinessToService: the service-side Item type chooses between the input and
        // output business channel translations.
        ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails businessTypeDetails = new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails()
        {
          Product = service.Translate<ElsaFen.LibInternal.Basics.Enumerations.Product>(value.Product)
        };
        // A null Item fails both type checks and reaches the no-choice throw.
        if (value.Item is InputChannelType)
          businessTypeDetails.Item = (object) service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhInputChannel>(value.Item);
        else if (value.Item is OutputChannelType)
          businessTypeDetails.Item = (object) service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhOutputChannel>(value.Item);
        else
          throw new CommunicationTranslatorException(string.Format("No choice for translator: {0}", (object) typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeDetailsXmlType)));
        return businessTypeDetails;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeDetailsXmlType)), ex);
      }
    }
  }
}
