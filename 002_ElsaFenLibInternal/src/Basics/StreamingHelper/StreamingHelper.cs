namespace ElsaFen.LibInternal.Basics.StreamingHelper
{
	using System;
	using System.Xml.Serialization;
	using System.IO;

	using ZlibException = Ionic.Zlib.ZlibException;
	using ZlibStream = Ionic.Zlib.ZlibStream;
    using System.IO.Compression;

    /// <summary>
    /// Helper methods for streaming operations
    /// </summary>
    public static class StreamingHelper
    {
		/// <summary>
		/// Copies the input stream to the end of an output stream
		/// </summary>
		/// <param name="streamToAppendTo">The input stream.</param>
		/// <param name="streamToAppend">The output stream.</param>
		/// <returns>
		/// True for success, false else.
		/// </returns>
	    public static bool AppendStreamToStream(Stream streamToAppendTo, Stream streamToAppend)
	    {
		    var result = streamToAppendTo != null && streamToAppend != null;
		    if (result)
		    {
				// Output is moved to its end and input to its start, so the whole input is
				// appended whatever the current positions are. Both streams must be seekable.
				streamToAppendTo.Seek(0, SeekOrigin.End);
				streamToAppend.Seek(0, SeekOrigin.Begin);

			    result = CopyStreamInternal(streamToAppend, streamToAppendTo);
			}
		    
		    return result;
	    }

        /// <summary>
        /// Reads until count bytes are in the buffer or the stream ends, and returns how many were read.
        /// </summary>
        public static int ReadFully(Stream stream, byte[] buffer, int offset, int count)
        {
            var total = 0;
            while (total < count)
            {
                var read = stream.Read(buffer, offset + total, count - total);
                if (read <= 0)
                {
                    break;
                }

                total += read;
            }

            return total;
        }

        public static bool CopyStream(Stream input, Stream output)
        {
            var result = input != null && output != null;
            // An empty input copies nothing and still returns true.
            if (result && input.Length > 0)
                result = CopyStreamInternal(input, output);

            return result;
        }


        public static bool CopyStreamFromBeginning(this Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (result && input.Length > 0)
            {
                // Output is truncated and rewound, so no older bytes past the copied length
                // remain.
                output.SetLength(0);
                output.Seek(0, SeekOrigin.Begin);
                input.Seek(0, SeekOrigin.Begin);

                result = CopyStreamInternal(input, output);
            }
            return result;
        }


        /// <summary>
        /// Compresses the input stream to the output stream using zlib compression.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        /// <returns>
        /// True for success, false else.
        /// </returns>
        public static bool CompressStream(Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (result)
            {
                var intermediateMemoryStream = new MemoryStream();

                // Compression level 1 favours speed over ratio. Data goes to a memory buffer first
                // and reaches output only after compression is complete.
                using (var compressStream = new ZlibStream(intermediateMemoryStream, Ionic.Zlib.CompressionMode.Compress, Ionic.Zlib.CompressionLevel.BestSpeed, true))
                {
                    CopyStreamInternalNewZlib(input, compressStream);
                    // Close writes the remaining deflate data and the stream end and leaves the
                    // buffer open; without it the buffer would hold incomplete data when it is
                    // copied.
                    compressStream.Close();

                    intermediateMemoryStream.Seek(0, SeekOrigin.Begin);

                    // The result reflects only the copy from the buffer to output, not the
                    // compression step.
                    result = CopyStreamInternal(intermediateMemoryStream, output);
                }
            }

            return result;
        }


        public static bool GzipCompressStream(Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (result)
            {
                var intermediateMemoryStream = new MemoryStream();


                // leaveOpen is true so the memory stream survives the Close below. Close writes
                // the gzip trailer before the buffer is rewound and copied.
                using (var compressStream = new GZipStream(intermediateMemoryStream, CompressionMode.Compress, true))
                {
                    // Reads until the end of the input, starting at the input's current position.
                    CopyStreamInternalNewZlib(input, compressStream);

                    compressStream.Close();

                    intermediateMemoryStream.Seek(0, SeekOrigin.Begin);

                    result = CopyStreamInternal(intermediateMemoryStream, output);
                }
            }

            return result;
        }


        /// <summary>
        /// Decompresses the input stream to the output stream using zlib compression
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        /// <returns>
        /// True for success, false else.
        /// </returns>
        public static bool DecompressStream(Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (!result) return false;

            // Check if file is empty
            if (input.Length.Equals(0))
            {
                input.Close();
                return true;
            }

            using (var decompressStream = new ZlibStream(input, Ionic.Zlib.CompressionMode.Decompress))
            {
                CopyStreamInternalNewZlib(decompressStream, output);
            }
            return true;
        }

        public static bool GzipDecompressStream(Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (result)
            {
                // Created without leaveOpen, so disposing the GZipStream also closes input.
                using (var decompressStream = new GZipStream(input, CompressionMode.Decompress))
                {
                    var buffer = new byte[256];
                    int count;
                    while ((count = decompressStream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        output.Write(buffer, 0, count);
                    }
                }
            }

            return result;
        }

        /// <summary>Decompresses the compressed file to output stream.</summary>
        /// <param name="sourceFileFullname">The source file fullname containing the compressed data.</param>
        /// <param name="outputStream">The stream to write in. The stream is not disposed and Flush is not called.</param>
        /// <exception cref="System.ArgumentException">
        /// Must not be null or empty - sourceFileFullname
        /// </exception>
        /// <exception cref="System.ArgumentNullException">outputStream</exception>
        public static void GzipDecompressFile(string sourceFileFullname, Stream outputStream)
        {
            if (string.IsNullOrWhiteSpace(sourceFileFullname))
            {
                throw new ArgumentException("Must not be null or empty", nameof(sourceFileFullname));
            }

            if (outputStream == null)
            {
                throw new ArgumentNullException(nameof(outputStream));
            }


            // The file is closed either in the empty-file branch or when GzipDecompressStream
            // disposes its GZipStream.
            Stream file = new FileStream(sourceFileFullname, FileMode.Open, FileAccess.Read, FileShare.Read);

            // Check if file is empty
            if (file.Length == 0)
            {
                file.Close();

                // An empty source file is reported as a ZlibException rather than an empty
                // result.
                throw new ZlibException("File is empty");
            }

            GzipDecompressStream(file, outputStream); 
        }

        public static bool GZipDecompressFile(string sourceFile, string destFile)
        {
            var result = !string.IsNullOrEmpty(sourceFile) && !string.IsNullOrEmpty(destFile);
            if (result)
            {
                try
                {
                    using (var destinationFileStream = new FileStream(destFile, FileMode.Create, FileAccess.Write))
                    {
                        GzipDecompressFile(sourceFile, destinationFileStream);
                        // Flushed here because GzipDecompressFile neither flushes nor disposes the
                        // stream it writes to.
                        destinationFileStream.Flush();
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        // On any failure a partly written destination file is removed. Errors
                        // during the delete are ignored so the original exception is rethrown.
                        if (File.Exists(destFile))
                        {
                            File.Delete(destFile);
                        }
                    }
                    catch { }

                    throw;
                }
            }

            return result;
        }

        public static bool GzipDecompressStreamKeepAlive(Stream input, Stream output)
        {
            var result = input != null && output != null;
            if (!result) return false;

            // The GZipStream is never disposed, so input stays open for the caller after
            // decompression.
            var decompressStream = new GZipStream(input, CompressionMode.Decompress);

            var buffer = new byte[256];
            int count;
            while ((count = decompressStream.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, count);
            }

            // No closing on purpose
            return true;
        }

        /// <summary>
        /// Decompresses the input stream to the output stream using zlib compression
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        /// <param name="expectedSize">The expected uncompressed size.</param>
        /// <returns>
        /// True for success, false else.
        /// </returns>
        public static bool DecompressStream(Stream input, Stream output, int expectedSize)
        {
            // expectedSize is ignored; behaviour is the same as the two-argument overload.
            return DecompressStream(input, output);
        }

        /// <summary>
        /// Converts a stream into a byte array
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <param name="data">The output byte array</param>
        /// <returns>True for success, false else</returns>
        public static bool ConvertStreamToByteArray(Stream input, out byte[] data)
	    {
		    bool result = false;
		    data = null;

		    // A null or empty input leaves data null and returns false.
		    if (input != null && input.Length > 0)
		    {
			    data = new byte[input.Length];
			    // Reads from the start regardless of the current position.
			    input.Position = 0;
			    input.Read(data, 0, data.Length);
			    result = data.Length == input.Length;
		    }

		    return result;
	    }

        /// <summary>
        /// Converts a byte array into a stream
        /// </summary>
        /// <param name="input">The input byte array</param>
        /// <param name="output">The output stream</param>
        /// <returns>True for success, false else</returns>
        public static bool ConvertByteArrayToStream(byte[] input, Stream output)
	    {
		    bool result = false;

		    if (output != null)
		    {
			    // The output is truncated first, so the array replaces any earlier content. A null
			    // or empty array leaves the stream empty and returns true.
			    output.SetLength(0);
			    output.Position = 0;

			    if (input != null && input.Length > 0)
			    {
				    output.Write(input, 0, input.Length);
				    result = input.Length == output.Length;
			    }
			    else
			    {
				    result = true;
			    }
		    }

		    return result;
	    }

        /// <summary>
        /// Reads the remaining bytes of the input stream into a new byte array
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <param name="data">The output data byte array</param>
        /// <returns>True for success, false else</returns>
        public static bool WriteStreamToByteArray(Stream input, out byte[] data)
	    {
		    bool result = false;
		    data = null;

		    if (input != null && input.Length > 0)
		    {
			    var currentPosition = input.Position;
                // Only the bytes after the current position are taken, e.g. Length 10 at Position
                // 4 gives 6 bytes.
                data = new byte[input.Length - input.Position];
			    input.Read(data, 0, data.Length);
			    result = data.Length == input.Length - currentPosition;
		    }

		    return result;
	    }

        public static bool WriteByteArrayToStream(byte[] input, Stream output)
	    {
		    bool result = false;

		    if (output != null)
		    {
			    var currentPosition = output.Position;

			    if (input != null && input.Length > 0)
			    {
				    output.Write(input, 0, input.Length);
				    // The check assumes writing started at the end. At Position 10 of a 10-byte
				    // stream, writing 4 bytes gives Length 14 and true.
				    result = input.Length == output.Length - currentPosition;
			    }
			    else
			    {
				    result = true;
			    }
		    }

		    return result;
	    }

        /// <summary>
        /// Copies the data of input stream to ouput stream
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <param name="output">The output stream</param>
        /// <returns>True for success, false else</returns>
        private static bool CopyStreamInternal(Stream input, Stream output)
		{
			var originalLength = output.Length;
			// The copy runs in 2000-byte chunks until Read returns 0.
			var buffer = new byte[2000];
			int length;
			while ((length = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				output.Write(buffer, 0, length);
			}

			output.Flush();

            // Success means output grew by the full input length. This needs both streams to
            // report Length and input to be read from position 0; a copy from mid-stream returns
            // false.
            return output.Length == originalLength + input.Length;
		}

        private static void CopyStreamInternalNewZlib(Stream input, Stream output)
        {
            var buffer = new byte[2000];
            int length;
            while ((length = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                output.Write(buffer, 0, length);
            }

            output.Flush();
        }
    }


	/// <summary>
	/// Helper class with several methods to stream and destream files or byte streams.
	/// </summary>
	public class StreamingHelperProxy : IStreamingHelperProxy
	{
		private static StreamingHelperProxy instance;

	    protected StreamingHelperProxy()
	    {
	    }

        /// <summary>
        /// Created lazily on first access. The protected constructor permits subclasses but no
        /// direct instances from outside.
        /// </summary>
        public static StreamingHelperProxy Instance => instance ?? (instance = new StreamingHelperProxy());

		/// <summary>
		///  Copies the input data stream to the end of an output data stream.
		/// </summary>
		/// <param name="streamToAppendTo">Input byte stream.</param>
		/// <param name="streamToAppend">Output byte stream. The output stream must be opened before and be open.</param>
		/// <returns>True if the copy went through correctly, else false</returns>
		public bool AppendStreamToStream(Stream streamToAppendTo, Stream streamToAppend)
		{
			return StreamingHelper.AppendStreamToStream(streamToAppendTo, streamToAppend);
		}

        /// <summary>
        /// Copies the input data stream to an output data stream.
        /// </summary>
        /// <param name="input">Input byte stream.</param>
        /// <param name="output">Output byte stream. The output stream must be opened before and be open.</param>
        /// <returns>True if the copy went through correctly, else false</returns>
        public bool CopyStream(Stream input, Stream output)
		{
			return StreamingHelper.CopyStream(input, output);
		}

	    public bool CopyStreamFromBeginning(Stream input, Stream output)
	    {
		    return StreamingHelper.CopyStreamFromBeginning(input, output);
	    }

        /// <summary>
        /// Compresses the input data stream to an output data stream. Uses ZLib for compression.
        /// </summary>
        /// <param name="input">Input byte stream.</param>
        /// <param name="output">Output byte stream. The output stream must be opened before.</param>
        /// <returns>True if the compression went through correctly, else false</returns>
        public bool CompressStream(Stream input, Stream output)
		{
			return StreamingHelper.CompressStream(input, output);
		}

        /// <summary>
        /// Decompresses the input data stream to an output data stream. Uses ZLib for compression.
        /// <remarks>This method has no expectedSize.</remarks>
        /// </summary>
        /// <param name="input">Input byte stream.</param>
        /// <param name="output">Output byte stream. The output stream must be opened before.</param>
        /// <returns>True if the decompression went through correctly, else false</returns>
        public bool DecompressStream(Stream input, Stream output)
		{
			return StreamingHelper.DecompressStream(input, output);
		}

        /// <summary>
        /// Decompresses the input data stream to an output data stream. Uses ZLib for compression.
        /// <remarks>The expectedSize is not used.</remarks>
        /// </summary>
        /// <param name="input">Input byte stream.</param>
        /// <param name="output">Output byte stream. The output stream must be opened before.</param>
        /// <param name="expectedSize">Expected size of the uncompressed data.</param>
        public bool DecompressStream(Stream input, Stream output, int expectedSize)
		{
			return StreamingHelper.DecompressStream(input, output, expectedSize);
		}

        /// <summary>
        /// Gzip (https://en.wikipedia.org/wiki/Gzip) compresses the input stream to the output stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        /// <returns>True for success, false else.</returns>
        public bool GzipCompressStream(Stream input, Stream output)
		{
			return StreamingHelper.GzipCompressStream(input, output);
		}

        /// <summary>
        /// Gzip (https://en.wikipedia.org/wiki/Gzip) decompresses the compressed source file to output stream.
        /// </summary>
        /// <param name="sourceFileFullname">The source file fullname containing the compressed data.</param>
        /// <param name="outputStream">The stream to write in. The stream is not disposed and Flush is not called.</param>
        /// <exception cref="System.ArgumentException">
        /// Must not be null or empty - sourceFileFullname
        /// </exception>
        /// <exception cref="System.ArgumentNullException">outputStream</exception>
        public void GzipDecompressFile(string sourceFileFullname, Stream outputStream)
        {
            StreamingHelper.GzipDecompressFile(sourceFileFullname, outputStream);
        }

        public bool GZipDeCompressFile(string sourceFile, string destFile)
        {
            return StreamingHelper.GZipDecompressFile(sourceFile, destFile);
        }

        /// <summary>
        /// Gzip (https://en.wikipedia.org/wiki/Gzip) decompresses the gzip'ed input stream to the output stream.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="output">The output stream.</param>
        /// <returns>True for success, false else.</returns>
        public bool GzipDecompressStream(Stream input, Stream output)
		{
			return StreamingHelper.GzipDecompressStream(input, output);
		}

        /// <summary>
        /// Converts a stream into a byte array
        /// </summary>
        /// <param name="input">The input stream</param>
        /// <param name="data">The output byte array</param>
        /// <returns>True for success, false else</returns>
        public bool ConvertStreamToByteArray(Stream input, out byte[] data)
	    {
		    return StreamingHelper.ConvertStreamToByteArray(input, out data);
	    }

        /// <summary>
        /// Converts a byte array into a stream
        /// </summary>
        /// <param name="input">The input byte array</param>
        /// <param name="output">The output stream</param>
        /// <returns>True for success, false else</returns>
        bool IStreamingHelperProxy.ConvertByteArrayToStream(byte[] input, Stream output)
	    {
		    return StreamingHelper.ConvertByteArrayToStream(input, output);
	    }

        /// <summary>
        /// Reads the remaining bytes of the stream into a new byte array.
        /// </summary>
        /// <param name="input">The input stream.</param>
        /// <param name="data">The byte array holding the bytes read from the stream</param>
        /// <returns>True for success, false else.</returns>
        bool IStreamingHelperProxy.WriteStreamToByteArray(Stream input, out byte[] data)
		{
			return StreamingHelper.WriteStreamToByteArray(input, out data);
		}

        /// <summary>
        /// Converts a byte array into a stream by writing to the end of the stream. 
        /// </summary>
        /// <param name="input">The input byte array.</param>
        /// <param name="output">The given stream, where the byte array should be written to the end of this stream.</param>
        /// <returns>True for success, false else.</returns>
        bool IStreamingHelperProxy.WriteByteArrayToStream(byte[] input, Stream output)
	    {
		    return StreamingHelper.WriteByteArrayToStream(input, output);
	    }

        public bool ConvertByteArrayToStream(byte[] input, Stream output)
        {
            return StreamingHelper.ConvertByteArrayToStream(input, output);
        }

        public bool WriteStreamToByteArray(Stream input, out byte[] data)
        {
            return StreamingHelper.WriteStreamToByteArray(input, out data);
        }

        public bool WriteByteArrayToStream(byte[] input, Stream output)
        {
            return StreamingHelper.WriteByteArrayToStream(input, output);
        }
    }
}
