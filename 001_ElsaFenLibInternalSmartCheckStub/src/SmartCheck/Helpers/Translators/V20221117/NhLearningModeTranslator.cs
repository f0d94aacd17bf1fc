/*
 * Translates a learning mode whose Item holds one of two alternatives: an averages object or a
 * standard-deviation object. Each direction tests Item's runtime type and passes it to the shared
 * translator service, naming the target type that matches that alternative.
 * TotalNumberOfRequiredValues is copied alongside. Any other Item, including null, ends in a
 * CommunicationTranslatorException, as does any failure inside the service call.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117
{
    using System;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
    using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
    using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;

    /// <summary>
    /// Class to translate <see cref="NhLearningMode"/> from Service to Business and vice versa.
    /// </summary>
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        /// <inheritdoc />
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            // The catch below also catches the "No choice" exception thrown inside this try, so
            // callers see the "Cannot translate" exception with the "No choice" exception as its
            // inner exception.
            try
            {
                // A null Item matches neither `is` test, so it falls through to the "No choice"
                // throw.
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

                // Reached only when Item is neither NhAverages nor NhStandardDeviation.
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}", ex);
            }
        }

        /// <inheritdoc />
        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service, LearningModeType value)
        {
            try
            {
                // This mirrors BusinessToService with the types swapped. A service Item of any
                // other type, or null, takes the same throw-and-rewrap path.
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

                // Caught immediately below and wrapped again, just like the business-side branch.
                throw new CommunicationTranslatorException($"No choice for {typeof(LearningModeType)}");
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}", ex);
            }
        }
    }
}
