/*
 * Converts alarm data between the business entity and the V160 service type, in both directions,
 * copying fields one by one with casts, nullable defaults and a GUID/string conversion. Each
 * direction does all its work inside a try block and rethrows any failure as a
 * CommunicationTranslatorException that names the source type, with the original exception kept as
 * the inner one.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160
{
    using System;
    using Basics.EntityTranslator.Helpers;
    using NhBusinessEntities.BusinessEntities;
    using SmartCheckV160;

    /// <summary>
    /// ДЛЯ:
    ///  Переводчик для NhAlarmData <seealso cref="NhAlarmData" /> в/из их представления сервиса <seealso cref="AlarmDataType" />.
    /// </summary>
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType>
    {
        /// <summary> Перевод объекта в представление сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Данные тревоги представления сервиса. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        protected override AlarmDataType BusinessToService(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, NhAlarmData value)
        {
            // Any exception raised while building the service object below ends up in the catch,
            // not at the caller.
            try
            {
                // Missing alarm levels become 0.0, so the service side sees null and zero alike.
                // The alarm map index instead travels with a Specified flag: a null index gives 0
                // and false, an index of 3 gives 3 and true.
                AlarmDataType ret = new AlarmDataType()
                {
                    AlarmType = (ushort)value.AlarmType,
                    CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel ?? 0.0,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel ?? 0.0,
                    CurrentValue = value.CurrentValue,
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = (ushort)value.MainAlarmCount,
                    PreAlarmCount = (ushort)value.PreAlarmCount,
                    CurrentAlarmMapIndex = (ushort?)value.CurrentAlarmMapIndex ?? 0,
                    CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel ?? 0.0,
                    IsTriggerValidator = value.IsTriggerValidator ?? false,
                };
                // The object is returned only once every field has been set.
                return ret;
            }
            catch (Exception ex)
            {
                // The message names the business type, which tells the caller that the outgoing
                // direction failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(NhAlarmData)), ex);
            }
        }

        /// <summary> Перевод объекта из представления сервиса. </summary>
        /// <param name="service"> The service. </param>
        /// <param name="value"> The value. </param>
        /// <returns> Данные тревоги бизнес-объекта. </returns>
        /// <exception cref="CommunicationTranslatorException"> An exception in the translation. </exception>
        protected override NhAlarmData ServiceToBusiness(ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator.IEntityTranslatorService service, AlarmDataType value)
        {
            // In this direction the Guid constructor throws for a null or malformed
            // CharacteristicValueConfig, and that failure lands in the catch below.
            try
            {
                // The index is read back only when its Specified flag is set. A business index
                // that was null therefore leaves as 0 with false and returns as null, not 0.
                NhAlarmData ret = new NhAlarmData()
                {
                    AlarmType = (short)value.AlarmType,
                    CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                    CurrentMainAlarmLevel = value.CurrentMainAlarmLevel,
                    CurrentPreAlarmLevel = value.CurrentPreAlarmLevel,
                    CurrentValue = Convert.ToSingle(value.CurrentValue),
                    LastMeasurementTime = value.LastMeasurementTime,
                    LearningModeActive = value.LearningModeActive,
                    LearningModeActives = value.LearningModeActives,
                    MainAlarmCount = value.MainAlarmCount,
                    PreAlarmCount = value.PreAlarmCount,
                    CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                    CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? (int?)value.CurrentAlarmMapIndex : null,
                    IsTriggerValidator = value.IsTriggerValidator,
                };
                // Nothing is returned if any field fails; the caller gets the wrapped exception
                // instead.
                return ret;
            }
            catch (Exception ex)
            {
                // The message names the service type, which marks the incoming direction as the
                // one that failed.
                throw new CommunicationTranslatorException(string.Format("Cannot translate {0}", typeof(AlarmDataType)), ex);
            }
        }
    }
}
