using System.Linq;

using ProtoBuf;

#pragma warning disable 612, 618, 3021

namespace ElsaFen.LibInternal.SmcExportDaos
{
  /// <summary>
  /// Specifies the current alarm state.
  /// </summary>
  [ProtoContract()]
  public enum AlarmStateEnum
  {
    /// <summary>
    /// <para>
    /// This value indicates an unknown alarm state. Neither the standard value configuration 
    /// nor the individual value configurations result in a defined alarm state. It is assigned 
    /// implicitly in the case of a software-related error.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ALARM_STATE_UNKNOWN")]
    AlarmStateUnknown = 0,

    /// <summary>
    /// <para>
    /// Current state: No alarm. As long as this state is not exited, no action is performed by 
    /// specified alarm module. The characteristic value (measurement value/result output value/characteristic 
    /// value) does not exceed the specified alarm threshold values or lie outside of the alarm ranges.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ALARM_STATE_NO_ALARM")]
    AlarmStateNoAlarm = 1,

    /// <summary>
    /// <para>
    /// Current state: Pre alarm. A pre alarm exists and as long as this state is not exited, the 
    /// Pre alarm actions specified will be initiated. The characteristic value (measurement value/result output value/characteristic 
    /// value) on the other hand lies below the acknowledgment value of the main alarm and thus does not 
    /// trigger any further main alarm actions. 
    /// </para>
    /// <para>
    /// Transition from 3 in this state leads to refresh of actions undertaken in #2.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ALARM_STATE_PRE_ALARM")]
    AlarmStatePreAlarm = 2,

    /// <summary>
    /// <para>
    /// Current state: Main alarm. A main alarm exists and as long as this state is not exited, the 
    /// Main alarm actions specified will be initiated. This state can only be reached once the valid 
    /// warning sequence has been reached and the check against the alarm/warning threshold values or ranges indicates 
    /// that – parallel to this – the characteristic value (measurement value/result output value/characteristic 
    /// value) has reached or exceeded the main alarm value.
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ALARM_STATE_MAIN_ALARM")]
    AlarmStateMainAlarm = 3,

    /// <summary>
    /// <para>
    /// Current state: Alarm state for which no valid alarm conditions exist. This state is entered 
    /// e.g. if the trigger signal input is attached to a Trigger with characteristic values, but these 
    /// are in an invalid range, and too few values exist in the history to do a proper alarming. 
    /// </para>
    /// </summary>
    [ProtoEnum(Name = @"ALARM_STATE_CHAR_VAL_ERROR")]
    AlarmStateCharValError = 4,
  }
}
