/*
 * Translates alarm state data between the business NhAlarmData and the service AlarmDataType,
 * field by field with no nested translations. Several fields change type on the way: AlarmType and
 * the alarm counts become ushort, the configuration Guid becomes text, and most nullable values
 * collapse to plain ones. Both directions wrap any failure in CommunicationTranslatorException
 * with the original exception inside.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117 {
    /// <summary>
    /// <see cref="NhAlarmDataTranslator"/>
    /// </summary>
    /// <inheritdoc />
    public class NhAlarmDataTranslator : EntityMapperTranslator<NhAlarmData, AlarmDataType> {
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.BusinessToService"/>
        /// </summary>
        /// <inheritdoc />
        protected override AlarmDataType BusinessToService(IEntityTranslatorService service, NhAlarmData value) {
            // A null value fails inside the initializer and is wrapped below like any other
            // failure.
            try {
                // Casts are unchecked unless the project enables checked arithmetic: an AlarmType
                // of -1 goes out as 65535, and a MainAlarmCount of 70000 wraps to 4464. The
                // nullable levels and IsTriggerValidator use GetValueOrDefault with no flag, so
                // null leaves as 0 or false. Only CurrentAlarmMapIndex keeps its null, through
                // CurrentAlarmMapIndexSpecified.
                return new AlarmDataType {
                                             AlarmType = ( ushort ) value.AlarmType,
                                             CharacteristicValueConfig = value.CharacteristicValueConfigGuid.ToString(),
                                             CurrentMainAlarmLevel = value.CurrentMainAlarmLevel.GetValueOrDefault(),
                                             CurrentPreAlarmLevel = value.CurrentPreAlarmLevel.GetValueOrDefault(),
                                             CurrentValue = value.CurrentValue,
                                             LastMeasurementTime = value.LastMeasurementTime,
                                             LearningModeActive = value.LearningModeActive,
                                             LearningModeActives = value.LearningModeActives,
                                             MainAlarmCount = ( ushort ) value.MainAlarmCount,
                                             PreAlarmCount = ( ushort ) value.PreAlarmCount,
                                             CurrentAlarmMapIndex = ( ushort ) value.CurrentAlarmMapIndex.GetValueOrDefault(),
                                             CurrentAlarmMapIndexSpecified = value.CurrentAlarmMapIndex.HasValue,
                                             CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel.GetValueOrDefault(),
                                             IsTriggerValidator = value.IsTriggerValidator.GetValueOrDefault()
                                         };
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( NhAlarmData )}",
                    exc);
            }
        }
        /// <summary>
        /// <see cref="EntityMapperTranslator{TBusinessEntity,TServiceEntity}.ServiceToBusiness"/>
        /// </summary>
        /// <inheritdoc />
        protected override NhAlarmData ServiceToBusiness(IEntityTranslatorService service, AlarmDataType value) {
            try {
                // The ushort fields are cast back to short and int, so an AlarmType of 65535
                // returns as -1, and levels that left as 0 for null come back as 0, not null.
                // CharacteristicValueConfig must parse as a Guid or new Guid throws
                // FormatException, and Convert.ToSingle narrows CurrentValue to float. A map index
                // whose flag is false becomes null whatever number it holds.
                return new NhAlarmData {
                                           AlarmType = ( short ) value.AlarmType,
                                           CharacteristicValueConfigGuid = new Guid(value.CharacteristicValueConfig),
                                           CurrentMainAlarmLevel = value.CurrentMainAlarmLevel,
                                           CurrentPreAlarmLevel = value.CurrentPreAlarmLevel,
                                           CurrentValue = Convert.ToSingle(value.CurrentValue),
                                           LastMeasurementTime = value.LastMeasurementTime,
                                           LearningModeActive = value.LearningModeActive,
                                           LearningModeActives = value.LearningModeActives,
                                           MainAlarmCount = ( int ) value.MainAlarmCount,
                                           PreAlarmCount = ( int ) value.PreAlarmCount,
                                           CurrentLowerPreAlarmLevel = value.CurrentLowerPreAlarmLevel,
                                           CurrentAlarmMapIndex = value.CurrentAlarmMapIndexSpecified ? ( int? ) value.CurrentAlarmMapIndex : null,
                                           IsTriggerValidator = value.IsTriggerValidator
                                       };
            } catch( Exception exc ) {
                throw new CommunicationTranslatorException(
                    $"Cannot translate {typeof( AlarmDataType )}",
                    exc);
            }
        }
    }
}
