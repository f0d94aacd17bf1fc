/*
 * Copies current alarm levels from downloaded alarm data into the matching characteristic value
 * configs of a save object.
 */
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Communication.Basics.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static class PatchSaveTypes
    {
        /// <summary>
        /// Applies only entries that carry both a current main and a current pre-alarm level. Each
        /// entry is matched by its CharacteristicValueConfigGuid, a missing guid is looked up as
        /// Guid.Empty, and entries without a match are skipped. Existing standard levels are
        /// overwritten.
        /// </summary>
        public static void PatchV100ZeroDimensionAlarmLevels(
            NhConfigurationSaveType maConfiguration,
            AlarmDataTypeContainer alarmData)
        {
            if(alarmData?.Datas == null)
            {
                return;
            }

            foreach(var data in alarmData.Datas)
            {
                if(!data.Value.CurrentMainAlarmLevel.HasValue || !data.Value.CurrentPreAlarmLevel.HasValue)
                {
                    continue;
                }

                NhCharacteristicValueConfig charValue = maConfiguration
                    .GetCharacValueByItsCurrentUuid(data.Value.CharacteristicValueConfigGuid.GetValueOrDefault());

                if(charValue != null)
                {
                    charValue.AlarmConfigDetailsObject.StandardMainAlarm = data.Value.CurrentMainAlarmLevel.GetValueOrDefault();
                    charValue.AlarmConfigDetailsObject.StandardPreAlarm = data.Value.CurrentPreAlarmLevel.GetValueOrDefault();
                }
            }
        }
    }
}
