/*
 * Converts trigger details between the business entity and the service type in both directions.
 * Edge and CalculationType are passed to the translator service, Threshold is copied, and the
 * optional LeadTime travels as a value plus a Specified flag. Both directions wrap any failure in
 * a CommunicationTranslatorException that keeps the original exception as its inner one.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Enumerations;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhTriggerDetailsTranslator : EntityMapperTranslator<NhTriggerDetails, TriggerDetailsXmlType>
  {
    /// <summary>
    /// A missing LeadTime is sent as 0 with LeadTimeSpecified false. A LeadTime of 5 is sent as 5
    /// with the flag true.
    /// </summary>
    protected override TriggerDetailsXmlType BusinessToService(IEntityTranslatorService service, NhTriggerDetails value)
    {
      try
      {
        // A missing business CalculationType is sent as the DC calculation, so a null does not survive a
        // round trip: it comes back as the DC calculation.
        return new TriggerDetailsXmlType
        {
          Edge = service.Translate<EdgeType>(value.Edge),
          Threshold = value.Threshold,
          CalculationType = value.CalculationType.HasValue
            ? service.Translate<TriggerValidatorCalculationType>(value.CalculationType)
            : TriggerValidatorCalculationType.calculation_type_dc,
          LeadTime = value.LeadTime.GetValueOrDefault(),
          LeadTimeSpecified = value.LeadTime.HasValue
        };
      }
      catch (Exception e)
      {
        // The message names the type being translated from, so a failure can be traced to its
        // direction.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTriggerDetails)}", e);
      }
    }

    protected override NhTriggerDetails ServiceToBusiness(IEntityTranslatorService service, TriggerDetailsXmlType value)
    {
      try
      {
        // LeadTime is restored only when the flag is set, so 0 with the flag false comes back as
        // null while 0 with the flag true stays 0.
        return new NhTriggerDetails
        {
          Edge = service.Translate<TriggerEdge>(value.Edge),
          Threshold = value.Threshold,
          CalculationType = service.Translate<TriggerValidatorCalculation>(value.CalculationType),
          LeadTime = value.LeadTimeSpecified ? (int?)value.LeadTime : null,
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerDetailsXmlType)}", e);
      }
    }
  }
}
