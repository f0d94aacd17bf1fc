/*
 * Converts a measurement-data search filter between the business form and the service form. Each
 * of the four sub-criteria is translated on its own through service.Translate: three as UUID
 * criteria and one as a time-stamp criterion. This translator therefore depends on the service
 * being able to convert UUID and time-stamp criteria.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias.Base;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919.SearchCriteria
{
  public class NhMeasurementDataSearchCriteriaTranslator :
    EntityMapperTranslator<NhMeasurementDataSearchCriteria, MeasurementDataSearchCriteriaType>
  {
    /// <inheritdoc />
    protected override MeasurementDataSearchCriteriaType BusinessToService(IEntityTranslatorService service, NhMeasurementDataSearchCriteria value)
    {
      // Each member is checked for null first, so an unset criterion stays null on the service
      // object and is never handed to the translation service. A set criterion becomes a new
      // UuidSearchCriteria or TimeStampSearchCriteria.
      try
      {
        return new MeasurementDataSearchCriteriaType()
        {
          MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<UuidSearchCriteria>(value.MeasurementConfig),
          JobData = value.JobData == null ? null : service.Translate<UuidSearchCriteria>(value.JobData),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<UuidSearchCriteria>(value.CurrentUuid),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<TimeStampSearchCriteria>(value.MeasurementTimeStamp)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(NhMeasurementDataSearchCriteria)}", ex);
      }
    }

    /// <inheritdoc />
    protected override NhMeasurementDataSearchCriteria ServiceToBusiness(IEntityTranslatorService service, MeasurementDataSearchCriteriaType value)
    {
      // The same null-preserving mapping runs in reverse. Any exception, including one from a
      // nested translation, is wrapped in CommunicationTranslatorException, and its message names
      // the service type.
      try
      {
        return new NhMeasurementDataSearchCriteria()
        {
          MeasurementConfig = value.MeasurementConfig == null ? null : service.Translate<NhUuidSearchCriteria>(value.MeasurementConfig),
          JobData = value.JobData == null ? null : service.Translate<NhUuidSearchCriteria>(value.JobData),
          CurrentUuid = value.CurrentUuid == null ? null : service.Translate<NhUuidSearchCriteria>(value.CurrentUuid),
          MeasurementTimeStamp = value.MeasurementTimeStamp == null ? null : service.Translate<NhTimeStampSearchCriteria>(value.MeasurementTimeStamp)
        };
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException($"Cannot translate {typeof(MeasurementDataSearchCriteriaType)}", ex);
      }
    }
  }
}
