/*
 * Holds a repetition interval as a count and a unit for protobuf-net, defaulting to Value 1 with
 * Unit Hours. It also exposes a per-instance lock object through SyncRoot for callers that
 * synchronize on it.
 */
using ProtoBuf;
using ElsaFen.LibInternal.Basics.Enumerations;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class RepetitionInterval : IRepetitionInterval
    {
        #region Member

        /// <summary> Wert der Dauer bis zur Ausführung </summary>
        private int repetitionIntervalValue;

        private readonly object syncRoot = new object();
        #endregion
        #region Constructors

        public RepetitionInterval ()
        {
            Value = 1;
            Unit = RepetitionIntervalUnitEnum.Hours;
        }

        public RepetitionInterval (int value, RepetitionIntervalUnitEnum unit)
        {
            Value = value;
            Unit = unit;
        }
        #endregion
        #region Public Members

        /// <summary> Gets or sets the SyncRoot property. </summary>
        [XmlIgnore]
        public object SyncRoot
        {
            get { return syncRoot; }
        }

        [ProtoMember(1)]
        public int Value
        {
            // A stored value of 0 or less reads as 1 and is written back, so setting -5 and then
            // reading gives 1. Serialization goes through this getter, so it stores 1 as well.
            get { return repetitionIntervalValue <= 0 ? repetitionIntervalValue = 1 : repetitionIntervalValue; }
            set { repetitionIntervalValue = value; }
        }

        [ProtoMember(2)]
        public RepetitionIntervalUnitEnum Unit { get; set; }
        #endregion
    }
}
