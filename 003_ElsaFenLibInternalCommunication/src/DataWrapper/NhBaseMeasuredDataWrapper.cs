using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;

namespace ElsaFen.LibInternal.Communication.DataWrapper
{
    /// <summary>
    /// The measured data and logbook entries read from a device in one download, and the newest job
    /// among them.
    /// </summary>
    public class NhBaseMeasuredDataWrapper : ReaddataBase
    {
        public NhMeasuredDataReadWriteType Datas { get; set; }

        public NhLogBookReadWriteType LogBook { get; set; }

        /// <summary>
        /// The newest job of the data (Guid.Empty for none); the next incremental download starts
        /// after it. Taken from the data, so a wrapper handed the data of another has it too.
        /// </summary>
        public Guid LastFetchedJobDataUuid => Datas?.JobDatas?.OrderBy(job => job.TimeStamp).LastOrDefault()?.CurrentUuid ?? Guid.Empty;

        /// <summary>
        /// Starts empty: no data, no logbook entries.
        /// </summary>
        public void Init()
        {
            Datas = new NhMeasuredDataReadWriteType();
            LogBook = new NhLogBookReadWriteType();
        }

        /// <summary>
        /// Files an item under its kind; items of other kinds are not taken.
        /// </summary>
        public override bool Add<T>(T item)
        {
            switch (item)
            {
                case NhJobData jobData:
                    Datas.JobDatas.Add(jobData);
                    return true;
                case NhMeasurementData measurementData:
                    Datas.MeasurementDatas.Add(measurementData);
                    return true;
                case NhCharacteristicValueData characteristicValueData:
                    Datas.CharacteristicValueDatas.Add(characteristicValueData);
                    return true;
                case NhCharacteristicValueDataMeasurementDataMap map:
                    Datas.CharacteristicValueDataMeasurementDataMaps.Add(map);
                    return true;
                case NhAlarmData alarmData:
                    Datas.AlarmDatas.Add(alarmData);
                    return true;
                case NhLogbook logbook:
                    LogBook.LogEntries.Add(logbook);
                    return true;
                default:
                    return false;
            }
        }
    }
}
