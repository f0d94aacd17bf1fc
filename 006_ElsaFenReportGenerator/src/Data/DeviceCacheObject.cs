using System;
using System.Collections.Generic;
using System.Linq;

using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.ReportGenerator.Data
{
    /// <summary>
    /// The data of one device that the pre-run step collects before the reports are written.
    /// </summary>
    public class DeviceCacheObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceCacheObject"/> class.
        /// </summary>
        public DeviceCacheObject()
        {
            CompleteCharacValues = new Dictionary<Guid, CharacValueCacheObject>();
            BaseCharacValues = new Dictionary<Guid, CharacValueCacheObject>();
        }

        /// <summary>
        /// Gets every characteristic value, keyed by its current uuid.
        /// </summary>
        public Dictionary<Guid, CharacValueCacheObject> CompleteCharacValues { get; }

        /// <summary>
        /// Gets the alarm characteristic values, keyed by their current uuid.
        /// </summary>
        public Dictionary<Guid, CharacValueCacheObject> BaseCharacValues { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the alarm states are the ones the device reported.
        /// </summary>
        public bool TakeAlarmStatusFromDevice { get; set; }

        /// <summary>
        /// Gets or sets the alarm state of the device.
        /// </summary>
        public AlarmStatus AlarmState { get; set; }

        /// <summary>
        /// Gets or sets the name of the device.
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// Completes the cache once every value is filled in: unless the device's own alarm state is
        /// taken, the device gets the highest state of its alarm values in the report period.
        /// </summary>
        public void Prepare()
        {
            if (!TakeAlarmStatusFromDevice && BaseCharacValues.Count > 0)
            {
                AlarmState = BaseCharacValues.Values.Max(v => v.AlarmState);
            }
        }
    }
}
