/*
 * Converts device type details between NhDeviceTypeDetails and DeviceTypeDetailsXmlType by handing
 * each of its two nested members, DefaultValues and Limits, to the translator service. Neither
 * member is checked for null before that call, so what a missing member turns into is decided by
 * the service. Any exception, including one from a nested translation, is rethrown as a
 * CommunicationTranslatorException that names the source type.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;
using EntityMapperTranslator = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers.EntityMapperTranslator<ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhDeviceTypeDetails, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128.DeviceTypeDetailsXmlType>;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
  public class NhDeviceTypeDetailsTranslator : EntityMapperTranslator
  {
    protected override DeviceTypeDetailsXmlType BusinessToService(
      IEntityTranslatorService service,
      NhDeviceTypeDetails value)
    {
      try
      {
        // DefaultValues is translated first, so an exception there means Limits is never
        // attempted.
        return new DeviceTypeDetailsXmlType()
        {
          DefaultValues = service.Translate<DefaultValuesType>(value.DefaultValues),
          Limits = service.Translate<LimitsType>(value.Limits)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhDeviceTypeDetails)), ex);
      }
    }

    protected override NhDeviceTypeDetails ServiceToBusiness(
      IEntityTranslatorService service,
      DeviceTypeDetailsXmlType value)
    {
      try
      {
        return new NhDeviceTypeDetails()
        {
          DefaultValues = service.Translate<NhDefaultValues>(value.DefaultValues),
          Limits = service.Translate<NhLimits>(value.Limits)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (DeviceTypeDetailsXmlType)), ex);
      }
    }
  }
}
