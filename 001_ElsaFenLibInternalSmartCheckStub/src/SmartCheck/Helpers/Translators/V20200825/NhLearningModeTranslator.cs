/*
 * Converts a learning mode between the business entity NhLearningMode and the service type
 * LearningModeType, in both directions. Item is checked by its runtime type, and the matching
 * nested type is translated through the IEntityTranslatorService that is passed in.
 * TotalNumberOfRequiredValues is copied unchanged. Any failure, including an Item of a type
 * neither branch accepts, reaches the caller as a CommunicationTranslatorException.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825
{
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            try
            {
                // Only two Item kinds are accepted here. A null Item fails both `is` tests and
                // falls through to the no-choice throw.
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
                // This throw is caught by the catch below. The caller therefore gets a "Cannot
                // translate" exception, and its inner exception carries the "No choice" message.
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", exception);
            }
        }

        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            try
            {
                // This mirrors the business-to-service checks: AveragesType maps to NhAverages and
                // StandardDeviationType maps to NhStandardDeviation, each through the service. As
                // above, a null or unmatched Item ends in the wrapped no-choice exception.
                if (value.Item is AveragesType)
                {
                    return new NhLearningMode { Item = service.Translate<NhAverages>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
                }
                if (value.Item is StandardDeviationType)
                {
                    return new NhLearningMode { Item = service.Translate<NhStandardDeviation>(value.Item), TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues };
                }
                throw new CommunicationTranslatorException($"No choice for {typeof(LearningModeType)}");
            }
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}", exception);
            }
        }
    }
}
