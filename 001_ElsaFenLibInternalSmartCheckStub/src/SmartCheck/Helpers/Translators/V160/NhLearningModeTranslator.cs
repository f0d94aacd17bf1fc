/*
 * Translates learning-mode settings between the Nh entity and the V160 service type. Item holds
 * either averages or a standard deviation. Each method checks the runtime type of Item and asks
 * the shared translator service to convert it to the matching type on the other side.
 * TotalNumberOfRequiredValues is copied alongside.
 */
using System;

using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
  public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
  {
    protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
    {
      try
      {
        if (value.Item is NhAverages)
          return new LearningModeType
          {
            Item = service.Translate<AveragesType>(value.Item),
            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
          };
        if (value.Item is NhStandardDeviation)
          return new LearningModeType
          {
            Item = service.Translate<StandardDeviationType>(value.Item),
            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
          };
        // A null Item or any other item type reaches this throw. Because the throw sits inside the
        // try, the catch below wraps it again, so callers get a Cannot translate exception whose
        // inner exception says No choice.
        throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(NhLearningMode)));
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLearningMode)), ex);
      }
    }

    protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
    {
      try
      {
        if (value.Item is AveragesType)
          return new NhLearningMode
          {
            Item = service.Translate<NhAverages>(value.Item),
            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
          };
        // Averages are checked first, then standard deviation. An item that matches neither falls
        // through to the same double-wrapped error as in BusinessToService.
        if (value.Item is StandardDeviationType)
          return new NhLearningMode
          {
            Item = service.Translate<NhStandardDeviation>(value.Item),
            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
          };
        throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(LearningModeType)));
      }
      catch (Exception ex)
      {
        throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LearningModeType)), ex);
      }
    }
  }
}
