/*
 * Converts a learning mode between the business entity and the generated service type in both
 * directions. The required-value count is copied, and the polymorphic Item is translated through
 * the shared translator service. The runtime type of Item picks the target type: averages map to
 * averages and standard deviations map to standard deviations, in either direction. Any other Item
 * type, and any exception raised by a nested translation, ends in a
 * CommunicationTranslatorException.
 */
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128;
using System;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20210128
{
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            try
            {
                // A null Item fails both type tests and falls through to the no-choice exception.
                if (value.Item is NhAverages)
                {
                    return new LearningModeType
                    {
                        Item = service.Translate<AveragesType>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is NhStandardDeviation)
                {
                    return new LearningModeType
                    {
                        Item = service.Translate<StandardDeviationType>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                // This exception is thrown inside the try, so the catch below wraps it as the
                // inner exception of a Cannot translate error, and callers see the outer message
                // first.
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", ex);
            }
        }

        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            try
            {
                // Mirrors the outgoing branches: the class of the service-side Item decides which
                // business type the nested translator must produce.
                if (value.Item is AveragesType)
                {
                    return new NhLearningMode
                    {
                        Item = service.Translate<NhAverages>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is StandardDeviationType)
                {
                    return new NhLearningMode
                    {
                        Item = service.Translate<NhStandardDeviation>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                throw new CommunicationTranslatorException($"No choice for {typeof(LearningModeType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}", ex);
            }
        }
    }
}
