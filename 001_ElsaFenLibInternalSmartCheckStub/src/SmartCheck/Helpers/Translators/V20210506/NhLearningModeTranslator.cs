/*
 * Converts a learning mode between the business entity and the V20210506 service type, in both
 * directions. Each direction checks the runtime type of Item, which holds either averages or a
 * standard deviation. It hands that item to the translator service, asking for the matching type
 * on the other side, and copies TotalNumberOfRequiredValues unchanged. An item of any other kind,
 * a null item, or a failure inside the nested translation all end up as a
 * CommunicationTranslatorException.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210506
{
    using System;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506;

    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            LearningModeType type;
            try
            {
                // Averages is tested first; a null Item matches neither branch and reaches the "No
                // choice" throw.
                if (value.Item is NhAverages)
                {
                    return new LearningModeType { Item = service.Translate<AveragesType>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
                }
                if (!(value.Item is NhStandardDeviation))
                {
                    // This throw sits inside the try, so the catch below wraps it again: the
                    // caller sees "Cannot translate", with the "No choice" exception as its inner
                    // exception.
                    throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(NhLearningMode)));
                }
                type = new LearningModeType { Item = service.Translate<StandardDeviationType>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhLearningMode)), exception);
            }
            return type;
        }

        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            NhLearningMode mode;
            try
            {
                // Mirrors BusinessToService using the service-side types. Any new choice kind must
                // be added to both methods, or it fails in one direction only.
                if (value.Item is AveragesType)
                {
                    return new NhLearningMode { Item = service.Translate<NhAverages>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
                }
                if (!(value.Item is StandardDeviationType))
                {
                    throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(LearningModeType)));
                }
                mode = new NhLearningMode { Item = service.Translate<NhStandardDeviation>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(LearningModeType)), exception);
            }
            return mode;
        }
    }
}
