#pragma warning disable 0618

namespace ElsaFen.LibInternal.Tools.Persistence.Interfaces
{
    using BusinessEntities;
    using NhBusinessEntities.BusinessEntities;
    using System;
    using System.Collections.Generic;    

    /// <summary>
    /// Interface for reading and writing signals from an sd2 container.
    /// </summary>
    [System.CLSCompliant(false)]
    public interface ISd2Container
    {
        /// <summary>
        /// Gets the number of entries within the container
        /// </summary>
        /// <returns>number of timesignals in container</returns>
        int Count();

        /// <summary>
        /// Begins the update.
        /// </summary>
        void BeginUpdate();

        /// <summary>
        /// Ends the update.
        /// </summary>
        void EndUpdate();

        /// <summary>
        /// Adds the time signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="doNotCheck">if set to <c>true</c> [do not check].</param>
        void AddTimeSignal(NhMeasurementData signal, bool doNotCheck);

        /// <summary>
        /// Adds the time signal.
        /// </summary>
        /// <param name="signal">The signal.</param>
        /// <param name="doNotCheck">if set to <c>true</c> [do not check].</param>
        /// <param name="binaryLoader">loader to load binaries on demand.</param>
        void AddTimeSignal(NhMeasurementData signal, bool doNotCheck, Func<long, byte[]> binaryLoader);

        /// <summary>
        /// Alreadies the in container.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns></returns>
        bool AlreadyInContainer(Sd2HeaderElement element);

        /// <summary>
        /// Gets the header timestamps.
        /// </summary>
        /// <param name="startDate">start date (inclusive)</param>
        /// <param name="endDate">end date (inclusive)</param>
        /// <returns></returns>
        List<Sd2HeaderElement> GetHeaderEntries(DateTime startDate, DateTime endDate);

        /// <summary>
        /// returns all footer informations. Without retreiving the datapackages, containing time and spectrum data.
        /// </summary>
        /// <returns></returns>
        List<Sd2HeaderElement> GetAllFooterElements();

        /// <summary>
        /// Gets the time signals.
        /// </summary>
        /// <typeparam name="T">Type of the retreived time signal</typeparam>
        /// <param name="identifier">The characteristic value uuid.</param>
        /// <param name="headerInfos">Header informations containing additional meta data about the whole container. Is provided as out parameter.</param>
        /// <returns>list of signals fulfilling the requirements</returns>
        List<T> GetTimeSignals<T>(Guid identifier, out List<Sd2HeaderElement> headerInfos) where T : class;

        /// <summary>
        /// Gets only the first chunk, that fulfills the requirements.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="identifier"></param>
        /// <returns></returns>
        T GetFirstTimeSignal<T>(Guid identifier) where T : class;


        /// <summary>
        /// Gets the entries.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <returns></returns>
        List<T> GetEntries<T>(DateTime startDate, DateTime endDate);

        /// <summary>
        /// Determines whether [has space] [the specified size].
        /// </summary>
        /// <param name="rootDir">The root directory.</param>
        /// <param name="size">The size.</param>
        /// <param name="numberOfElements">Contains the number of elements to be added. 1 is default for single elements and only used for BeginUpdate calls</param>
        /// <returns>
        ///   <c>true</c> if [has space] [the specified size]; otherwise, <c>false</c>.
        /// </returns>
        [System.CLSCompliant(false)]
        bool FileSizeFitsOnDrive(string rootDir, ulong size, ulong numberOfElements = 1);

        /// <summary>
        /// Returns the data as binary stream
        /// </summary>
        /// <param name="element">the footer element the binary data are needed for</param>
        /// <returns>a byte array containing the data required</returns>
        [System.CLSCompliant(false)]
        byte[] GetData(Sd2HeaderElement element);
    }
}
#pragma warning restore 0618
