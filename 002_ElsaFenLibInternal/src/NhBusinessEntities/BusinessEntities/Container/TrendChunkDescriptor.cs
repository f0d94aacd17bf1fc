using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container
{
    /// <summary>
    ///     Describes a trendchunk.
    /// </summary>
     [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://welsavo-services.example/synergia/")]
    public class TrendChunkDescriptor
    {
        /// <summary>
        ///     The Id of the charcteristic value config.
        /// </summary>
        public virtual Guid CharacteristicValueConfig { get; set; }

        /// <summary>
        ///     The timestamp of the first value in trend.
        /// </summary>
        public virtual DateTime FirstTimeStamp { get; set; }

        /// <summary>
        ///     The timestamp of the last value in trend.
        /// </summary>
        public virtual DateTime LastTimeStamp { get; set; }

        /// <summary>
        ///     Absolute value of the lower limit of the preAlarm.
        /// </summary>
        public double LowerPreAlarmLimit { get; set; }

        /// <summary>
        ///     Absolute value of the lower limit of the mainAlarm.
        /// </summary>
        public double LowerMainAlarmLimit { get; set; }
    }
}
