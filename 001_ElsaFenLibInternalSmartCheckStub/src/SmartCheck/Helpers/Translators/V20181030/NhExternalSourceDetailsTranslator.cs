/*
 * Maps external-source details between the business entity and the generated XML type, in both
 * directions. Scalar limits copy across unchanged, and optional values travel as a value plus a
 * Specified flag. The polymorphic Item is handed to the translator service according to its
 * runtime type. Both methods wrap any failure in a CommunicationTranslatorException whose message
 * names the source type and whose inner exception is the original error.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.OPCUA;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
  public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
  {
    protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
    {
      try
      {
        // When DefaultCalculationType is empty, the XML field is still filled with
        // calculation_type_dc, but DefaultCalculationTypeSpecified is false, so a reader that
        // honours the flag sees no value. PollingInterval likewise sends 0 with its flag false.
        ExternalSourceDetailsXmlType result = new ExternalSourceDetailsXmlType()
        {
          MaxRegisterValue = value.MaxRegisterValue,
          PollingInterval = value.PollingInterval.GetValueOrDefault(),
          PollingIntervalSpecified = value.PollingInterval.HasValue,
          MinRegisterValue = value.MinRegisterValue,
          MaxValue = value.MaxValue,
          MinValue = value.MinValue,
          DefaultCalculationType = !value.DefaultCalculationType.HasValue ? TriggerValidatorCalculationType.calculation_type_dc : service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.GetValueOrDefault()),
          DefaultCalculationTypeSpecified = value.DefaultCalculationType.HasValue
        };
        // Only Mitsubishi and OPC UA sources are translated. An Item of any other type, or null,
        // is not copied, and result.Item keeps whatever the XML type's constructor gives it.
        if (value.Item is NhMitsubishiSource)
          result.Item = value.Item == null ? (MitsubishiSourceType) null : service.Translate<MitsubishiSourceType>(value.Item);
        if (value.Item is NhOpcuaSource)
          result.Item = value.Item == null ? (OPCUAType) null : service.Translate<OPCUAType>(value.Item);
        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (NhExternalSourceDetails)), ex);
      }
    }

    protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
    {
      try
      {
        // The Specified flags decide the nullable fields. For example, PollingIntervalSpecified
        // false with PollingInterval 5 yields a null PollingInterval, and the 5 is dropped.
        NhExternalSourceDetails result = new NhExternalSourceDetails()
        {
          MaxRegisterValue = value.MaxRegisterValue,
          PollingInterval = value.PollingIntervalSpecified ? new double?(value.PollingInterval) : new double?(),
          MinRegisterValue = value.MinRegisterValue,
          MaxValue = value.MaxValue,
          MinValue = value.MinValue,
          DefaultCalculationType = value.DefaultCalculationTypeSpecified ? new TriggerValidatorCalculation?(service.Translate<TriggerValidatorCalculation>(value.DefaultCalculationType)) : new TriggerValidatorCalculation?()
        };
        // This mirrors the dispatch in BusinessToService: an Item of another type leaves Item
        // unset on the new entity.
        if (value.Item is MitsubishiSourceType)
          result.Item = (object) service.Translate<NhMitsubishiSource>(value.Item);
        if (value.Item is OPCUAType)
          result.Item = (object) service.Translate<NhOpcuaSource>(value.Item);
        return result;
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof (ExternalSourceDetailsXmlType)), ex);
      }
    }
  }
}
