namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
    using SmartCheckV160;

    /// <summary>
    /// ДЛЯ:
    ///  Переводчик для NhAlarmConfigDetails <seealso cref="NhAlarmConfigDetails" /> в/из их представления сервиса <seealso cref="AlarmConfigDetailsXmlType" />.
    /// </summary>
    public class NhAlarmConfigDetailsTranslator : EntityMapperTranslator<NhAlarmConfigDetails, AlarmConfigDetailsXmlType>
    {
        /// <summary> Перевод объекта в представление сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> AlarmConfigDetailsXml представления сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "It is more convenient")]
        protected override AlarmConfigDetailsXmlType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmConfigDetails value)
        {
            // Nested AlarmMapConfig and LearningMode are translated through the service. An
            // exception from those nested translators is also wrapped by the catch below.
            try
            {
                // A null nested object stays null instead of being passed to service.Translate.
                // The remaining flags and levels are copied unchanged.
                AlarmConfigDetailsXmlType ret = new AlarmConfigDetailsXmlType()
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<AlarmMapConfigType>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<LearningModeType>(value.LearningMode),
                };
                return ret;
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception of the translation error.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmConfigDetails)), ex);
            }
        }

        /// <summary> Перевод объекта из представления сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Детали конфигурации тревоги бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        [SuppressMessage("Style", "IDE0017:Simplify object initialization", Justification = "It is more convenient")]
        protected override NhAlarmConfigDetails ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmConfigDetailsXmlType value)
        {
            // This mirrors BusinessToService: the nested objects are translated back through the
            // service, and null stays null.
            try
            {
                // Fields are copied one to one. If a field is added to either side, update both
                // methods, or it will be lost on a round trip.
                NhAlarmConfigDetails ret = new NhAlarmConfigDetails()
                {
                    AlarmMapConfig = value.AlarmMapConfig == null ? null : service.Translate<NhAlarmMapConfig>(value.AlarmMapConfig),
                    AlarmThresholdOverruns = value.AlarmThresholdOverruns,
                    AutomaticAlarmReset = value.AutomaticAlarmReset,
                    LowerPreAlarm = value.LowerPreAlarm,
                    StandardMainAlarm = value.StandardMainAlarm,
                    StandardPreAlarm = value.StandardPreAlarm,
                    UseLearningMode = value.UseLearningMode,
                    LearningMode = value.LearningMode == null ? null : service.Translate<NhLearningMode>(value.LearningMode),
                };
                // The built object is returned only after every nested translation has succeeded.
                return ret;
            }
            catch (Exception ex)
            {
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmConfigDetailsXmlType)), ex);
            }
        }
    }
}
