/*
 * Maps a trigger between the business entity, which holds Guid ids, and the service type, which
 * holds string ids, in both directions. Guids are written with ToString and read back with new
 * Guid. Nullable dates travel as a value plus a Specified flag. The nested trigger details are
 * handed to the translator service as the same type pair that NhTriggerDetailsTranslator maps. Any
 * failure is rethrown as CommunicationTranslatorException with the cause kept.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
  using System;
  using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
  using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
  using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
  using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;

  public class NhTriggerTranslator : EntityMapperTranslator<NhTrigger, TriggerType>
  {
    /// <summary>
    /// BaseUuid and CurrentUuid are always written. ChangeUser, CreateUser and
    /// MeasurementConfigGuid become null strings when they have no value. A missing ChangeDate or
    /// CreateDate sends the DateTime default with its Specified flag false.
    /// </summary>
    protected override TriggerType BusinessToService(IEntityTranslatorService service, NhTrigger value)
    {
      try
      {
        return new TriggerType
        {
          Active = value.Active,
          BaseUuid = value.BaseUuid.ToString(),
          ChangeDate = value.ChangeDate.GetValueOrDefault(),
          ChangeDateSpecified = value.ChangeDate.HasValue,
          ChangeUser = value.ChangeUser?.ToString(),
          CreateDate = value.CreateDate.GetValueOrDefault(),
          CreateDateSpecified = value.CreateDate.HasValue,
          CreateUser = value.CreateUser?.ToString(),
          CurrentUuid = value.CurrentUuid.ToString(),
          MeasurementConfig = value.MeasurementConfigGuid?.ToString(),
          Name = value.Name,
          TriggerDetails = service.Translate<TriggerDetailsXmlType>(value.TriggerDetailsObject),
        };
      }
      catch (Exception e)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhTrigger)}", e);
      }
    }

    /// <summary>
    /// BaseUuid and CurrentUuid are required here, because new Guid on a null string throws. The
    /// user fields and MeasurementConfig are checked for null first and stay null when absent. A
    /// date is kept only when its Specified flag is true.
    /// </summary>
    protected override NhTrigger ServiceToBusiness(IEntityTranslatorService service, TriggerType value)
    {
      try
      {
        // A missing MeasurementConfig stays null, matching the outgoing side that allows it to be null.
        // A malformed Guid string throws and is reported as a translation error.
        return new NhTrigger
        {
          Active = value.Active,
          BaseUuid = new Guid(value.BaseUuid),
          ChangeDate = value.ChangeDateSpecified ? (DateTime?)value.ChangeDate : null,
          ChangeUser = value.ChangeUser != null ? new Guid(value.ChangeUser) : (Guid?)null,
          CreateDate = value.CreateDateSpecified ? (DateTime?)value.CreateDate : null,
          CreateUser = value.CreateUser != null ? new Guid(value.CreateUser) : (Guid?)null,
          CurrentUuid = new Guid(value.CurrentUuid),
          MeasurementConfigGuid = value.MeasurementConfig != null ? new Guid(value.MeasurementConfig) : (Guid?)null,
          Name = value.Name,
          TriggerDetailsObject =
            service.Translate<NhBusinessEntities.BusinessEntities.Details.Measurement.NhTriggerDetails>(
              value.TriggerDetails)
        };
      }
      catch (Exception e)
      {
        // Guid parse errors from any field land here, so the caller sees one exception type
        // whichever id was bad.
        throw new CommunicationTranslatorException($"Cannot translate {typeof(TriggerType)}", e);
      }
    }
  }
}
