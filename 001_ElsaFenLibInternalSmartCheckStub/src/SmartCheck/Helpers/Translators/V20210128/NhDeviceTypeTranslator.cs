/*
 * Maps a device type between NhDeviceType and the wire type DeviceTypeType. Only three members
 * cross over: CurrentUuid as Guid text, Name unchanged, and the details object, which the service
 * converts between NhDeviceTypeDetails and DeviceTypeDetailsXmlType. Failures in either direction
 * surface as CommunicationTranslatorException with the source type in the message.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.NhDeviceType, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceTypeType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDeviceTypeTranslator : EntityMapperTranslator
  {
    protected override DeviceTypeType BusinessToService(
      IEntityTranslatorService service,
      NhDeviceType value)
    {
      try
      {
        return new DeviceTypeType()
        {
          CurrentUuid = ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) value).CurrentUuid.ToString(),
          DeviceTypeDetails = service.Translate<DeviceTypeDetailsXmlType>(value.DeviceTypeDetailsObject),
          Name = value.Name
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDeviceType)), ex);
      }
    }

    protected override NhDeviceType ServiceToBusiness(
      IEntityTranslatorService service,
      DeviceTypeType value)
    {
      try
      {
        NhDeviceType nhDeviceType = new NhDeviceType();
        ((NhBusinessEntities.BusinessEntities.Base.NhCurrentUuidEntity) nhDeviceType).CurrentUuid = new Guid(value.CurrentUuid);
        nhDeviceType.DeviceTypeDetailsObject = service.Translate<NhDeviceTypeDetails>(value.DeviceTypeDetails);
        nhDeviceType.Name = value.Name;
        return nhDeviceType;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DeviceTypeType)), ex);
      }
    }
  }
}
