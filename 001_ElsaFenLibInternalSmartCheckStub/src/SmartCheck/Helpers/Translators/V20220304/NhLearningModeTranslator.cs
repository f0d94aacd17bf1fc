/*
 * Converts a learning mode between its business form and the service contract form, in both
 * directions. Item holds one of two alternatives, averages or standard deviation. Each method
 * picks the branch by Item's runtime type, hands that inner object to the translator service for
 * the matching target type, and copies TotalNumberOfRequiredValues unchanged. Any other
 * alternative, or a null Item, ends in an exception rather than a partial result.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20220304
{
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            try
            {
                // Type patterns never match null, so a null Item falls through to the throw below
                // just as an unknown alternative does.
                switch (value.Item)
                {
                    case NhAverages _:
                        return new LearningModeType
                        {
                            Item = service.Translate<AveragesType>(value.Item),
                            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                        };
                    case NhStandardDeviation _:
                        return new LearningModeType
                        {
                            Item = service.Translate<StandardDeviationType>(value.Item),
                            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                        };
                }
                
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception ex)
            {
                // Every failure inside the try is caught and wrapped once more, including the "No
                // choice" exception thrown just above. Callers therefore see "Cannot translate",
                // with the specific cause as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", ex);
            }
        }

        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            try
            {
                // This mirrors the outbound switch: the service-side type of Item decides which
                // business type the service is asked to produce.
                switch (value.Item)
                {
                    case AveragesType _:
                        return new NhLearningMode
                        {
                            Item = service.Translate<NhAverages>(value.Item),
                            TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                        };
                    case StandardDeviationType _:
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
