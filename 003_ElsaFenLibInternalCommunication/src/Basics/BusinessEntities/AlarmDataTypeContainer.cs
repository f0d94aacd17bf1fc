using System;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;

namespace ElsaFen.LibInternal.Communication.Basics.BusinessEntities
{
    /// <summary>
    /// The current alarm data of a device, one entry per characteristic value configuration.
    /// </summary>
    public class AlarmDataTypeContainer : ReaddataContainerBase<Guid, NhAlarmData>
    {
        /// <summary>
        /// Alarm data without a characteristic value configuration fall under Guid.Empty.
        /// </summary>
        public override Guid GetKey(NhAlarmData item)
        {
            return item.CharacteristicValueConfigGuid.GetValueOrDefault();
        }
    }
}
