namespace ElsaFen.SmartUtility.Services
{
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Communication;
    using ElsaFen.LibInternal.Basics.Services;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
    using ElsaFen.LibInternal.Tools.Persistence.Interfaces;

    /// <summary>
    /// WriterService.
    /// </summary>
    public class WriterService : IWriterService
    {
        /// <summary>
        /// Gets the type of the container writer delegate.
        /// </summary>
        /// <typeparam name="T">The type of the container</typeparam>
        /// <param name="data">The data container.</param>
        /// <returns>
        /// Returns a container writer delegate.
        /// </returns>
        public IContainerWriter<T> GetContainerWriter<T>(T data)
            where T : class
        {
            // The factory chooses a writer from the data's type. When it returns null, a
            // CommunicationWriterException is thrown instead of returning null.
            var writer = CommunicationFileSystemWriterFactory.GetConcreteWriterForTypeFactoryMethod(data);

            if (writer == null)
            {
                throw new CommunicationWriterException("Container is null");
            }

            return writer;
        }

        /// <summary>
        /// Writes the container.
        /// </summary>
        /// <typeparam name="T">The type of the container</typeparam>
        /// <param name="data">The data container.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="errorEventArgs">The error event arguments to pass the exception properties to.</param>
        /// <param name="writeCompressed">True if file shall be compressed</param>
        /// <returns>
        /// Returns the filename of the just written file.
        /// </returns>
        /// <exception cref="CommunicationWriterException">
        /// Path is empty
        /// or
        /// Container is null
        /// </exception>
        public string WriteContainer<T>(T data, string serialNumber, CommunicationFinishedEventArgs errorEventArgs, bool writeCompressed = true)
            where T : class
        {
            // The target file name and communication type are read from the shared state service.
            // Both must be stored there under these keys before writing.
            IStateService service = ServiceAggregator.Get<IStateService>();

            string resultFileName = service.Get<string>("CommunicationFilename");

            // A missing or empty file name throws before any writer is created.
            if (string.IsNullOrEmpty(resultFileName))
            {
                throw new CommunicationWriterException("Path is empty");
            }

            var writer = CommunicationFileSystemWriterFactory.GetConcreteWriterForTypeFactoryMethod(data);

            if (writer == null)
            {
                throw new CommunicationWriterException("Container is null");
            }

            // The communication type is taken from the current state on every call.
            writer.CommunicationType = service.Get<CommunicationType>("CommunicationType");
            // Returns the name of the written file; output is compressed unless writeCompressed is
            // false.
            return writer.WriteContainer(data, resultFileName, serialNumber, errorEventArgs, writeCompressed);
        }
    }
}
