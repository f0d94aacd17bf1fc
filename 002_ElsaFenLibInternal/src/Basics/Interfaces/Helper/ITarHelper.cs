using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using System;
using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.Helper
{
    /// <summary>
    /// Extraction writes into TempDir, and Dispose removes it again, so the streams should be read
    /// before the helper is disposed. The secret is used only when shouldDecrypt is true.
    /// </summary>
    public interface ITarHelper : System.IDisposable
    {
        /// <summary>
        /// Gets or sets the temporary dir, where the archive will be extracted into.
        /// </summary>
        /// <value>
        /// The temporary dir.
        /// </value>
        String TempDir { get; set; }
        
        /// <summary>
        /// Extracts a memory-stream of an archive with the specified extension.
        /// <para>The archive will always be extracted into the temporary-directory, located in the .tar-archives parent-directory. The archive will be cleaned up within <see cref="Dispose"/> call.</para>
        /// </summary>
        /// <param name="magic">The file-endings to extract.</param>
        /// <returns>"@"-seperated list of memory streams</returns>
        IDictionary<string, MemoryStream> ExtractStream(bool shouldDecrypt, CryptedString secret, string magic);
        
        /// <summary>
        /// Creates a .tar-archive of a given source folder.
        /// </summary>
        /// <param name="sourceFolder">The source folder.</param>
        /// <param name="tarFilename">The tar filename.</param>
        /// <returns>True, if successful, false if failed.</returns>
        Boolean CreatesArchive(String sourceFolder, String tarFilename);

        /// <summary>
        /// Will delete the temporary directory, where the archive was extracted into.
        /// </summary>
        void DeleteTempDir();
    }
}
