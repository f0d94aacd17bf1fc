/*
 * Converts a learning mode in both directions, where Item holds one of two choices: averages or
 * standard deviation. Each path tests the concrete type of Item and hands it to the passed-in
 * translator service for the matching target type, then copies the required value count. Any other
 * Item, including null, ends in a CommunicationTranslatorException.
 */
using System;
using DC = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using DL = ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using DS = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713;
using DT = ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;


namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20160713
{
    /// <summary>
    ///     Entity translator to translate business entities <see cref="DC.Details.CharacteristicValue.NhLearningMode" /> into
    ///     service entities
    ///     <see
    ///         cref="DS.LearningModeType" />
    ///     .
    /// </summary>
    public class NhLearningModeTranslator : DT.EntityMapperTranslator<DC.Details.CharacteristicValue.NhLearningMode, DS.LearningModeType>
    {
        /// <inheritdoc />
        protected override DS.LearningModeType BusinessToService(DL.IEntityTranslatorService service, DC.Details.CharacteristicValue.NhLearningMode value)
        {
            try
            {
                // The checks run in order and the first match wins. A null Item matches neither,
                // since is returns false for null.
                if (value.Item is DC.Details.CharacteristicValue.NhAverages)
                {
                    return new DS.LearningModeType
                    {
                        Item = service.Translate<DS.AveragesType>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is DC.Details.CharacteristicValue.NhStandardDeviation)
                {
                    return new DS.LearningModeType
                    {
                        Item = service.Translate<DS.StandardDeviationType>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }
                
                // This exception is thrown inside the try, so the catch below rewraps it. The
                // caller gets a "Cannot translate" exception whose inner exception carries the "No
                // choice" message.
                throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(DC.Details.CharacteristicValue.NhLearningMode)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DC.Details.CharacteristicValue.NhLearningMode)), ex);
            }
        }

        /// <inheritdoc />
        protected override DC.Details.CharacteristicValue.NhLearningMode ServiceToBusiness(DL.IEntityTranslatorService service, DS.LearningModeType value)
        {
            try
            {
                // The same choice is made on the service side, checked against the service types.
                // The matching business type is passed to Translate so that the service uses the
                // translator for that pair.
                if (value.Item is DS.AveragesType)
                {
                    return new DC.Details.CharacteristicValue.NhLearningMode
                    {
                        Item = service.Translate<DC.Details.CharacteristicValue.NhAverages>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }

                if (value.Item is DS.StandardDeviationType)
                {
                    return new DC.Details.CharacteristicValue.NhLearningMode
                    {
                        Item = service.Translate<DC.Details.CharacteristicValue.NhStandardDeviation>(value.Item),
                        TotalNumberOfRequiredValues = value.TotalNumberOfRequiredValues
                    };
                }
                
                throw new CommunicationTranslatorException(string.Format("No choice for {0}", typeof(DS.LearningModeType)));
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(DS.LearningModeType)), ex);
            }
        }
    }
}
