/*
 * Wraps stream helpers behind an interface: copying and appending streams, plain and GZip
 * compression and decompression, and conversion between streams and byte arrays. All members but
 * GzipDecompressFile return a bool. The two byte-array readers hand their result back through an
 * out parameter.
 */
using System.IO;

namespace ElsaFen.LibInternal.Basics.StreamingHelper
{
    public interface IStreamingHelperProxy
    {
        bool AppendStreamToStream(Stream streamToAppendTo, Stream streamToAppend);
        
        bool CopyStream(Stream input, Stream output);
        
        bool CopyStreamFromBeginning(Stream input, Stream output);
        
        bool CompressStream(Stream input, Stream output);
        
        bool GzipCompressStream(Stream input, Stream output);
        
        bool DecompressStream(Stream input, Stream output);

        /// <summary>
        /// Unlike GZipDeCompressFile, this one writes the decompressed file into a stream supplied
        /// by the caller and returns nothing.
        /// </summary>
        void GzipDecompressFile(string sourceFileFullname, Stream outputStream);

        bool GZipDeCompressFile(string sourceFile, string destFile);

        bool GzipDecompressStream(Stream input, Stream output);
        
        bool DecompressStream(Stream input, Stream output, int expectedSize);
        
        bool ConvertStreamToByteArray(Stream input, out byte[] data);
        
        bool ConvertByteArrayToStream(byte[] input, Stream output);
        
        bool WriteStreamToByteArray(Stream input, out byte[] data);
        
        bool WriteByteArrayToStream(byte[] input, Stream output);
    }
}
