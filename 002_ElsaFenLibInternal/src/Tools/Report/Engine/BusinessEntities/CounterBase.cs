/*
 * Base element carrying a repeat count of at least one; NewLine and NewParagraph derive from it,
 * and the parameterless constructor defaults the count to 1.
 */
using System.Xml.Serialization;
using System;

namespace ElsaFen.LibInternal.Tools.Report.Engine.BusinessEntities
{
    public class CounterBase : ReportElementBase
    {
        #region Konstruktoren

        /// <summary>
        /// Element mit einer Anzahl (>=1).
        /// </summary>
        public CounterBase(int count)
        {
            // Zero and negatives are rejected, so Count is always at least 1; for example, count 0
            // throws ArgumentOutOfRangeException.
            if (count < 1)
            {
                throw new ArgumentOutOfRangeException("count", "Count must be >=1!");
            }

            Count = count;
        }

        /// <summary>
        /// Base to create derived classes.
        /// </summary>
        public CounterBase()
        {
            Count = 1;
        }

        #endregion

        #region Eigenschaften

        [XmlIgnore]
        public int Count { get; }

        #endregion
    }
}
