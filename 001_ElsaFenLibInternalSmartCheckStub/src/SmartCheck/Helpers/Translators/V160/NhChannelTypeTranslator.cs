/*
 * Maps channel types between the business entity and the V160 service type, passing the nested
 * channel type details to the translator service and copying the input, digital and permanence
 * flags directly. Field names differ across the boundary: IsPermanent pairs with Permanent, and
 * FilterConfigGuid pairs with DefaultFilter, which is null when no filter is set. Any failure,
 * including one raised by the nested translation, is rewrapped as a
 * CommunicationTranslatorException naming the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhChannelTypeTranslator : ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeType>
  {
    protected override ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType value)
    {
      try
      {
        // The details object goes through the service, so an unsupported Item inside it surfaces
        // here as a Cannot translate exception for this type, with the nested exception as
        // InnerException.
        return new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeType()
        {
          ChannelTypeDetails = service.Translate<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeDetailsXmlType>(value.ChannelTypeDetailsObject),
          CurrentUuid = ((ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          IsInput = value.IsInput,
          IsDigital = value.IsDigital,
          DefaultFilter = value.FilterConfigGuid.HasValue ? value.FilterConfigGuid.ToString() : null,
          Name = value.Name,
          Permanent = value.IsPermanent
        };
      }
      catch (System.Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType)), ex);
      }
    }

    protected override ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeType value)
    {
      try
      {
        // CurrentUuid must be a parsable Guid string, while a null DefaultFilter yields an empty
        // Guid?.
        return new ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhChannelType()
        {
          ChannelTypeDetailsObject = service.Translate<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput.NhChannelTypeDetails>(value.ChannelTypeDetails),
          CurrentUuid = new System.Guid(value.CurrentUuid),
          IsInput = value.IsInput,
          IsDigital = value.IsDigital,
          FilterConfigGuid = value.DefaultFilter != null ? new System.Guid?(new System.Guid(value.DefaultFilter)) : new System.Guid?(),
          Name = value.Name,
          IsPermanent = value.Permanent
        };
      }
      catch (System.Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160.ChannelTypeType)), ex);
      }
    }
  }
}
