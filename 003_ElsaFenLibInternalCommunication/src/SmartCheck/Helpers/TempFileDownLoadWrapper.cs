using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Tools.Aggregators;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Transfer file (from file system to device)
    /// </summary>
    public class TempFileDownLoadWrapper : IWriterServicedWrapper
    {

        #region Members

        private readonly FileInfo tempFileInfo;
        private IWriterService writerService;

        #endregion

        #region Constructors

        /// <summary>
        /// Shreibt eine Datei vom Temp-Verzeichnis auf das Gerät
        /// </summary>
        /// <param name="tempFileInfo">Datei aus dem Temp-Verzeichnis</param>
        public TempFileDownLoadWrapper(FileInfo tempFileInfo)
        {
            this.tempFileInfo = tempFileInfo;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Der Schreiber
        /// </summary>
        public IWriterService WriterService
        {
            get
            {
                // The writer is taken from ServiceAggregator on first use and kept; a value
                // assigned here replaces it, and assigning null makes the next read fetch it
                // again.
                return writerService ?? (writerService = ServiceAggregator.Get<IWriterService>());
            }
            set
            {
                writerService = value;
            }
        }

        public string SerialNumber { get; set; }
        public string ProgressDataWrapperMessage { get; set; }
        public Guid? ProgressIdentifier { get; set; }
        public string ProgressHeaderText { get; set; }

        /// <summary>
        /// Speichere Daten aus der Datei im Temp-Verzeichnis auf das Gerät
        /// </summary>
        /// <param name="results">Ergebnis des Schreibvorgangs, leer im Fehlerfall, Rückgabe der ContainerId im Erfolgsfall</param>
        /// <returns>Schreiberfolg (false im Fehlerfall)</returns>
        public bool SaveData(out List<string> results, CommunicationFinishedEventArgs errorEventArgs)
        {
            // results is always a new list, so a caller gets an empty list, not null, when the
            // write fails.
            results = new List<string>();
            // The last argument is passed as true.
            var result = WriterService.WriteContainer(tempFileInfo, SerialNumber, errorEventArgs, true);

            // A null or empty container id counts as failure; the empty results list is returned.
            if (string.IsNullOrEmpty(result))
            {
                return false;
            }
            results.Add(result);
            return true;
        }

        #endregion

    }

}
