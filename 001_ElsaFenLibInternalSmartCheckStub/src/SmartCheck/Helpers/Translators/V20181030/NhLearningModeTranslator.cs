/*
 * Converts a learning mode between its business form and its service form, in both directions. The
 * wrapped Item is one of two kinds, averages or standard deviation. Each direction tests the
 * runtime type of Item, hands the nested object to the translator service for the matching target
 * type, and copies TotalNumberOfRequiredValues alongside it. An Item of any other kind, or a null
 * Item, matches neither test and ends in an exception.
 */
using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20181030;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030
{
    public class NhLearningModeTranslator : EntityMapperTranslator<NhLearningMode, LearningModeType>
    {
        protected override LearningModeType BusinessToService(IEntityTranslatorService service, NhLearningMode value)
        {
            #region Translate logic

            try
            {
                // The generic argument to Translate picks the service type that the nested object
                // is converted to, so it must stay paired with the business type tested here.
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

                // This exception is raised inside the try, so the catch below wraps it again.
                // Callers see a "Cannot translate" exception whose inner exception carries the "No
                // choice" message.
                throw new CommunicationTranslatorException($"No choice for {typeof(NhLearningMode)}");
            }
            catch (Exception exception)
            {
                // Any failure, including one thrown by a nested Translate call, is rethrown as
                // CommunicationTranslatorException with the original as its inner exception.
                throw new CommunicationTranslatorException($"Cannot translate {typeof(NhLearningMode)}",
                    exception);
            }

            #endregion
        }

        protected override NhLearningMode ServiceToBusiness(IEntityTranslatorService service,
            LearningModeType value)
        {
            #region Translate logic

            try
            {
                // This mirrors the outgoing direction: service Item kinds map back to NhAverages
                // or NhStandardDeviation. An unmatched or null Item ends in the same wrapped
                // exception.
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
            catch (Exception exception)
            {
                throw new CommunicationTranslatorException($"Cannot translate {typeof(LearningModeType)}",
                    exception);
            }

            #endregion
        }
    }
}
