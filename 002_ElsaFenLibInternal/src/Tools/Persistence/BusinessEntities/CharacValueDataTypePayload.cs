namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using Basics.Enumerations;

    #endregion
    #region Structures

    /// <summary>
    /// This structure contains the characteristic value meta data stored within a container
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CharacValueDataTypePayload
    {
        /// <summary>
        /// uuid to identify container availablity
        /// </summary>
        public Guid CurrentUuid;
        /// <summary>
        /// Characteristic value uuid
        /// </summary>
        public Guid CharacteristicValueConfig;
        /// <summary>
        /// Job uuid
        /// </summary>
        public Guid JobData;
        /// <summary>
        /// Measurement time stamp
        /// </summary>
        public long MeasurementTimeStamp;
        /// <summary>
        /// Characteristic main alarm limit value
        /// </summary>
        public double CharacValueMainAlarm;
        /// <summary>
        /// Characteristic lower pre alarm limit value
        /// </summary>
        public double CharacValueLowerPreAlarm;
        /// <summary>
        /// Characteristic value
        /// </summary>
        public double Value;
        /// <summary>
        /// Calculated speed from characteristic
        /// </summary>
        public float CharacValueSpeed;
        /// <summary>
        /// Alarm status
        /// </summary>
        public AlarmStatus AlarmType;
        /// <summary>
        /// Pre alarm limit status
        /// </summary>
        public byte CharacValuePreAlarm;
        /// <summary>
        /// Was value saved by clsAlarmStatusChange
        /// </summary>
        public byte SavedByAlarmStatusChange;
    }
    #endregion
}
