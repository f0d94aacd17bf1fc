/*
 * Loads an object of type T from a file that may or may not be zlib-compressed. ReadFromFile
 * checks the path, decompresses the whole file into memory and hands it to ReadFromStream, and if
 * the zlib library rejects the data it reads the raw file instead. Subclasses override
 * ReadFromStream and call the base first to rewind the stream and get a fresh T before parsing.
 * Failures are logged through ExceptionLogger and then either rethrown or turned into a null
 * result, depending on allowThrowException.
 */
using System;
using System.IO;
using Ionic.Zlib;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.LoggingWrapper.Helpers.Wrapper;
using ElsaFen.LibInternal.Basics.StreamingHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using IContainer = ElsaFen.LibInternal.Tools.Persistence.Interfaces.IContainer;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers
{
    public abstract class ContainerReaderBase<T> : IContainerReader<T> where T : class, new()
    {
        #region Fields

        private IMessageLogger exceptionLogger;

        #endregion

        #region Public Properties

        public IMessageLogger ExceptionLogger
        {
            get
            {
                // Resolved once and cached: an assigned logger wins, otherwise the IMessageLogger
                // registered in ServiceAggregator, otherwise a log4net-wrapper logger created for
                // this reader.
                return exceptionLogger ??
                       (exceptionLogger = ServiceAggregator.Contains<IMessageLogger>()
                           ? ServiceAggregator.Get<IMessageLogger>()
                           : Log4NetWrapper.GetLogger(this));
            }
            set { exceptionLogger = value; }
        }
        /// <summary>
        /// Set to the path of the last call that passed the checks, before the read is attempted,
        /// so it holds that path even when loading then fails.
        /// </summary>
        public string FileName { get; set; }

        #endregion

        #region Public Methods And Operators

        public T ReadFromFile(string filename)
        {
            return ReadFromFile(filename, true);
        }

        public virtual T ReadFromFile(string filename, bool allowThrowException)
        {
            // With allowThrowException false, a bad path and any load failure return null instead
            // of throwing.
            if (string.IsNullOrEmpty(filename))
            {
                if (allowThrowException)
                {
                    var ane = new ArgumentNullException("filename", "Filename either null or empty");
                    ExceptionLogger.LogEx(ane.Message, ane);
                    throw ane;
                }
                return null;
            }
            if (!File.Exists(filename))
            {
                if (allowThrowException)
                {
                    var exception = new FileNotFoundException("File does not exist", "filename");
                    ExceptionLogger.LogEx(exception.Message, exception);
                    throw exception;
                }
                return null;
            }
            FileName = filename;
            T returnValue = null;
            // Set when zlib rejects the data, so the file is treated as uncompressed and is opened
            // and read a second time as is.
            var zStreamException = false;
            try
            {
                try
                {
                    using (var fileStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        using (var unzippedStreamArchived = new MemoryStream())
                        {
                            StreamingHelper.DecompressStream(fileStream,unzippedStreamArchived);
                            returnValue = ReadFromStream(unzippedStreamArchived);
                        }
                    }
                }
                catch (ZlibException)
                {
                    zStreamException = true;
                }
                catch (Exception exception)
                {
                    // Any other failure is logged here and rethrown to the outer handler, which
                    // logs it again and wraps it in a FileLoadException.
                    ExceptionLogger.LogEx(exception.Message, exception);
                    throw;
                }

                if (zStreamException)
                {
                    using (var fileStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        returnValue = ReadFromStream(fileStream);
                    }
                }
            }
            catch (Exception exception)
            {
                ExceptionLogger.LogEx(exception.Message, exception);
                if (allowThrowException)
                    throw new FileLoadException("Could not load type file", exception);
            }
            return returnValue;
        }
        #endregion
        #region Public Methods And Operators

        protected virtual T ReadFromStream(Stream stream)
        {
            // Rewinds from wherever the caller left the stream, so overrides that call the base
            // can parse from the start.
            stream.Position = 0;
            return new T();
        }

        #endregion
    }
}
