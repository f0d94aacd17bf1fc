namespace ElsaFen.LibInternal.Database.SqLite.V160.Const
{
    /// <summary>
    /// Names for the learning values table, one row per learned tile of an alarm map.
    /// </summary>
    public class AlarmLearningValuesV160Const
    {
        /// <summary>
        /// Eine Tabelle mit Lernwerten
        /// </summary>
        public const string TableName = "TBL_ALARM_LEARNING_VALUES";
        // Columns of the table.
        public const string CharacteristicValueConfig = "CHARACTERISTIC_VALUE_CONFIG";
        ///<summary>
        /// x-Koordinate in der Alarmkarte, zugehörig zu einem Lernwert.
        ///</summary>
        public const string X = "X";
        /// <summary>
        /// y-Koordinate in der Alarmkarte, zugehörig zu einem Lernwert.
        /// </summary>
        public const string Y = "Y";
        /// <summary>
        /// Anzahl der Lernwerte, die bisher in diese Kachel getan wurden.
        /// Wenn die Anzahl > 0, ist die Kachel gelernt.
        /// </summary>
        public const string ValueCount = "VALUE_COUNT";
        /// <summary>
        /// Das Mittel der gesammelten Lernwerte.
        /// </summary>
        public const string LearningValues = "LEARNING_VALUES";
    }
}
