using System;

namespace ElsaFen.LibInternal.Database.Model.Exceptions
{
    /// <summary>
    /// Exception raised, when a trend creator is executed with the trend start date on or after the trend end date.
    /// </summary>
    [Serializable]
    public class TrendStartDateEqualOrLargerThanEndDateException : Exception
    {
        /// <summary>
        /// Constructor of the exception.
        /// </summary>
        public TrendStartDateEqualOrLargerThanEndDateException()
        {
        }
    }
}
