/*
 * Converts the details of an external source between business and V160 service forms. The source
 * item is passed to the translator service as a Mitsubishi source type, and the register and value
 * bounds are copied directly. The polling interval and the default calculation type need
 * conversion. Each direction wraps errors in one exception that names the source type.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  using System;

  using ElsaFen.LibInternal.Basics.Enumerations;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

  using NhBusinessEntities.BusinessEntities.Details.External;
  using NhBusinessEntities.BusinessEntities.Details.External.Mitsubishi;

  using SmartCheckV160;

  public class NhExternalSourceDetailsTranslator : EntityMapperTranslator<NhExternalSourceDetails, ExternalSourceDetailsXmlType>
  {
    protected override ExternalSourceDetailsXmlType BusinessToService(IEntityTranslatorService service, NhExternalSourceDetails value)
    {
      try
      {
        // A null polling interval is sent as 0 and, with no Specified flag to mark it, comes back
        // as 0 rather than null. A null calculation type sends the enum value cast from 1 with its
        // flag false, so the receiver ignores it.
        return new ExternalSourceDetailsXmlType
                 {
                   Item = value.Item == null
                            ? null
                            : service.Translate<MitsubishiSourceType>(value.Item),
                   MaxRegisterValue = value.MaxRegisterValue,
                   PollingInterval = Convert.ToSingle(value.PollingInterval ?? 0),
                   MinRegisterValue = value.MinRegisterValue,
                   MaxValue = value.MaxValue,
                   MinValue = value.MinValue,
                   DefaultCalculationType =
                     value.DefaultCalculationType == null
                       ? (TriggerValidatorCalculationType)1
                       : service.Translate<TriggerValidatorCalculationType>(value.DefaultCalculationType.Value),
                   DefaultCalculationTypeSpecified = value.DefaultCalculationType != null
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhExternalSourceDetails)}", exception);
      }
    }

    protected override NhExternalSourceDetails ServiceToBusiness(IEntityTranslatorService service, ExternalSourceDetailsXmlType value)
    {
      try
      {
        // Item is handed to the service as received, even when null. The calculation type is
        // translated only when its flag is set and is otherwise null.
        return new NhExternalSourceDetails
                 {
                   Item = service.Translate<NhMitsubishiSource>(value.Item),
                   MaxRegisterValue = value.MaxRegisterValue,
                   PollingInterval = value.PollingInterval,
                   MinRegisterValue = value.MinRegisterValue,
                   MaxValue = value.MaxValue,
                   MinValue = value.MinValue,
                   DefaultCalculationType =
                     value.DefaultCalculationTypeSpecified
                       ? service.Translate<TriggerValidatorCalculation>(value.DefaultCalculationType)
                       : (TriggerValidatorCalculation?)null
                 };
      }
      catch (Exception exception)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(ExternalSourceDetailsXmlType)}", exception);
      }
    }
  }
}
