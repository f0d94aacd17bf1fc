using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.Database
{
    /// <summary>
    /// Import, Extract and CleanUp form one sequence: extract the file, import it, then remove
    /// temporary data and, unless told otherwise, the source files.
    /// </summary>
    public interface IImportStartHelper
    {
        /// <summary>
        /// By default the source files are removed once the import has run; pass false for
        /// removeSourceFiles to keep them.
        /// </summary>
        ResultsList Import(string fileToImport, string destinationDirectory, out DeviceInformation device, bool removeSourceFiles = true);

        /// <summary>
        /// Method for extraction, for testing purpose to make this method public.
        /// </summary>        
        /// <param name="fileToImport"></param>
        /// <param name="tempSynergiaDb"></param>
        /// <param name="tempMemoryStreams"></param>
        /// <param name="device"></param>
        /// <returns>Returns true if something has been extracted</returns>
        bool Extract(string fileToImport, out string tempSynergiaDb, out IDictionary<string, MemoryStream> tempMemoryStreams, out DeviceInformation device);

        /// <summary>
        /// Takes the import results so that cleanup can depend on how the import went.
        /// </summary>
        void CleanUp(ResultsList results, string fileToImport, string tempDirectory);
    }
}
