/*
 * Maps the learning-mode part of an AlarmConfig to an NhLearningMode and reads it back. The mode
 * is encoded by the runtime type of the Item object, NhAverages or NhStandardDeviation, and the
 * required value count is carried alongside, cast between uint and int.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;

namespace ElsaFen.LibInternal.SmcExportDaos.Translators
{
    // ReSharper disable once ArrangeTypeModifiers
    // ReSharper disable once UnusedMember.Global
    public class AlarmConfigNhLearningModeTranslator : EntityMapperTranslator<AlarmConfig, NhLearningMode>
    {
        /// <summary>
        /// Only Average and StandardDeviation produce an entity; every other mode type returns
        /// null, so a Disabled configuration yields null rather than an empty learning mode.
        /// </summary>
        protected override NhLearningMode BusinessToService(IEntityTranslatorService service, AlarmConfig value)
        {
            try
            {
                if (value.learning_mode_type == AlarmConfig.LearningModeType.Average)
                {
                    return new NhLearningMode
                    {
                        Item = new NhAverages(),
                        TotalNumberOfRequiredValues = (int) value.LearningModeNumberOfValues
                    };
                }

                if (value.learning_mode_type == AlarmConfig.LearningModeType.StandardDeviation)
                {
                    return new NhLearningMode
                    {
                        Item = new NhStandardDeviation(),
                        TotalNumberOfRequiredValues = (int) value.LearningModeNumberOfValues
                    };
                }

                return null;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: AlarmConfig");
            }
        }

        protected override AlarmConfig ServiceToBusiness(IEntityTranslatorService service, NhLearningMode value)
        {
            try
            {
                // learning_mode_type keeps the AlarmConfig default when Item is of neither known
                // type.
                var result = new AlarmConfig();

                // A null Item makes GetType throw, and the catch reports that as an
                // ArgumentException.
                if (typeof(NhAverages) == value.Item.GetType())
                {
                    result.learning_mode_type = AlarmConfig.LearningModeType.Average;
                }
                else if(typeof(NhStandardDeviation) == value.Item.GetType())
                {
                    result.learning_mode_type = AlarmConfig.LearningModeType.StandardDeviation;
                }

                // The count is set whatever the mode type; for example,
                // TotalNumberOfRequiredValues 50 gives LearningModeNumberOfValues 50.
                result.LearningModeNumberOfValues = (uint) value.TotalNumberOfRequiredValues;

                return result;
            }
            catch (Exception)
            {
                throw new ArgumentException("Cannot translate: NhLearningMode");
            }
        }
    }
}
