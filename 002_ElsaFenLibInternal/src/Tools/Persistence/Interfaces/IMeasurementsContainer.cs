#pragma warning disable 0618
namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using NhBusinessEntities.BusinessEntities.Details.MeasurementData;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 
    /// </summary>
    [System.CLSCompliant(false)]
    public interface IMeasurementsContainer
    {
        /// <summary>
        /// Begins the update.
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// Ends the update.
        /// </summary>
        void EndUpdate();

        /// <summary>
        /// Inserts the data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <param name="doNotAddDuplicate">is set true old data is only overwritten and existing data is not cloned.</param>
        void AddData(List<NhMeasurementDataDetails> data, Guid insertIdentifier, bool doNotAddDuplicate);

        /// <summary>
        /// Adds the data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <param name="doNotAddDuplicate">if set to <c>true</c> [do not add duplicate].</param>
        /// <param name="binaryLoader">Loader for data arrays from the filestream.</param>
        void AddData(NhMeasurementDataDetails data, Guid insertIdentifier, bool doNotAddDuplicate, Func<long, string> binaryLoader);

        /// <summary>
        /// Gets the nh data.
        /// </summary>
        /// <returns></returns>
        IEnumerable<KeyValuePair<Guid, List<NhMeasurementDataDetails>>> GetNhData();

        /// <summary>
        /// Gets the nh data.
        /// </summary>
        /// <param name="insertIdentifier">The insert identifier.</param>
        /// <returns></returns>
        List<NhMeasurementDataDetails> GetNhData(Guid insertIdentifier);
    }
}
#pragma warning restore 0618
