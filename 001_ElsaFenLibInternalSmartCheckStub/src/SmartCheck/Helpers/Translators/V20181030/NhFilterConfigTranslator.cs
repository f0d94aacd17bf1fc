/*
 * Maps a filter configuration between the business entity and the XML service type. Guids are
 * turned into strings and back, and the nested filter details are handed to the translator
 * service. Errors are wrapped in a CommunicationTranslatorException naming the source type.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhFilterConfigTranslator : EntityMapperTranslator<NhFilterConfig, FilterConfigType>
  {
    protected override FilterConfigType BusinessToService(IEntityTranslatorService service, NhFilterConfig value)
    {
      try
      {
        return new FilterConfigType()
        {
          CreateDate = value.CreateDate,
          CreateDateSpecified = true,
          CurrentUuid = value.CurrentUuid.ToString(),
          DeviceType = value.DeviceTypeGuid?.ToString(),
          FilterDetails = service.Translate<FilterDetailsXmlType>(value.FilterDetailsObject),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhFilterConfig)), ex);
      }
    }

    protected override NhFilterConfig ServiceToBusiness(IEntityTranslatorService service, FilterConfigType value)
    {
      try
      {
        return new NhFilterConfig()
        {
          CreateDate = value.CreateDateSpecified ? value.CreateDate : new DateTime(),
          CurrentUuid = new Guid(value.CurrentUuid),
          DeviceTypeGuid = value.DeviceType != null ? new Guid?(new Guid(value.DeviceType)) : null,
          FilterDetailsObject = service.Translate<NhFilterDetails>(value.FilterDetails),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (FilterConfigType)), ex);
      }
    }
  }
}
