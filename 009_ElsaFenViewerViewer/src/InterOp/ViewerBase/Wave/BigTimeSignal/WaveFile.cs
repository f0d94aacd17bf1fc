/*
 * Reads a RIFF/WAVE file and turns its samples into one double array per channel, multiplied by a
 * caller-supplied scale factor. LoadWave walks the stream chunk by chunk and dispatches on each
 * 4-character id. The RIFF and fmt chunks fill the header properties, while other known and
 * unknown chunks are skipped by their size. The data chunk depends on the fmt values already being
 * set, so a data chunk that comes before fmt throws. Two small buffers are reused by every read on
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.BigTimeSignal
{
    public class WaveFile
    {
        private readonly ASCIIEncoding encoder = new ASCIIEncoding();
        private readonly byte[] buffer4 = new byte[4];
        private readonly byte[] buffer2 = new byte[2];

        public WaveFile()
        {
            Data = new List<double[]>();
        }

        public string Format { get; private set;  }

        public int FmtChunkSize { get; private set; }

        public int AudioFormat { get; private set; }

        public int NumChannels { get; private set; }

        public int ByteRate { get; private set; }

        public int BlockAlign { get; private set; }

        public int BitsPerSample { get; private set; }

        public int DataSize { get; private set; }

        public int SampleRate { get; private set; }

        public List<double[]> Data { get; }

        public int FileSize { get; private set; }

        public void LoadWave(string path, double scaleFactor)
        {
            // Only Data is cleared; header properties keep the previous file's values until a
            // chunk overwrites them. If a file has two data chunks, each one appends another
            // NumChannels arrays.
            Data.Clear();
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // read each chunk
                while (fs.Position < fs.Length)
                {
                    string id = ReadString4(fs);
                    if (id == "RIFF")
                    {
                        LoadRiffChunk(fs);
                    }
                    else if (id == "bext")
                    {
                        LoadBextChunk(fs);
                    }
                    else if (id == "fmt ")
                    {
                        LoadFmtChunk(fs);
                    }
                    else if (id == "fact")
                    {
                        LoadFactChunk(fs);
                    }
                    else if (id == "data")
                    {
                        LoadDataChunk(fs, scaleFactor);
                    }
                    else
                    {
                        // A list chunk and any other chunk are skipped by their size.
                        LoadFactChunk(fs);
                    }
                }
            }
        }

        private void LoadFactChunk(Stream fs)
        {
            int chunkSize = ReadInt32(fs);
            // A chunk of odd size is followed by one pad byte, which belongs to it.
            fs.Seek(chunkSize + (chunkSize & 1), SeekOrigin.Current);
        }

        private void LoadBextChunk(Stream fs)
        {
            // this chunk just contains comments that we don't care about
            int chunkSize = ReadInt32(fs);
            fs.Seek(chunkSize + (chunkSize & 1), SeekOrigin.Current);
        }

        /// <summary>
        /// Only the size field and the form type are consumed, not the RIFF body. The loop then
        /// reads the sub-chunks nested inside RIFF as if they were top-level chunks. By the RIFF
        /// standard the size excludes the 8 bytes of id and size.
        /// </summary>
        private void LoadRiffChunk(Stream fs)
        {
            FileSize = ReadInt32(fs);
            Format = ReadString4(fs);
        }

        private void LoadFmtChunk(Stream fs)
        {
            // Only the first 16 bytes of the fmt chunk are read; any extra bytes given by a larger
            // FmtChunkSize are skipped.
            FmtChunkSize = ReadInt32(fs);
            AudioFormat = ReadInt16(fs);
            NumChannels = ReadInt16(fs);
            SampleRate = ReadInt32(fs);
            ByteRate = ReadInt32(fs);
            BlockAlign = ReadInt16(fs);
            BitsPerSample = ReadInt16(fs);
            if (FmtChunkSize > 16)
            {
                fs.Seek(FmtChunkSize - 16, SeekOrigin.Current);
            }
        }

        private void LoadDataChunk(Stream fs, double scaleFactor)
        {
            DataSize = ReadInt32(fs);
            if (NumChannels <= 0 || BitsPerSample <= 0 || BlockAlign <= 0)
            {
                throw new InvalidDataException("The wave format header is missing or invalid.");
            }

            // Example: 2 channels at 16 bits gives 2 * 16 / 8 = 4 bytes per frame. With BlockAlign
            // 4, each channel's sample is 4 / 2 = 2 bytes.
            int frameSize = NumChannels * BitsPerSample / 8;
            int bytesPerSample = BlockAlign / NumChannels;
            // Accepted sample widths are exactly 2 bytes or 4 and more, so 1-byte and 3-byte
            // samples are rejected here.
            if (frameSize <= 0 || bytesPerSample <= 0 || (bytesPerSample != 2 && bytesPerSample < 4))
            {
                throw new InvalidDataException("The wave sample format is not supported.");
            }

            if (DataSize < 0)
            {
                throw new InvalidDataException("The wave data chunk size is invalid.");
            }

            long available = Math.Max(0L, fs.Length - fs.Position);
            // The point count is clamped to the bytes left, so a truncated file yields fewer
            // points instead of reading past the end. Example: DataSize 1000, 600 bytes left and
            // frameSize 4 give 150 points.
            long dataBytes = Math.Min((long)DataSize, available);
            int NumPoints = (int)(dataBytes / frameSize);

            for (int i = 0; i < NumChannels; i++)
            {
                Data.Add(new double[NumPoints]);
            }

            byte[] sample = new byte[bytesPerSample];
            for (int i = 0; i < NumPoints; i++)
            {
                for (int j = 0; j < NumChannels; j++)
                {
                    // If Read returns 0 at the end of the stream, the slot keeps its default 0.0.
                    if (fs.Read(sample, 0, bytesPerSample) > 0)
                    {
                        if (bytesPerSample == 2)
                        {
                            // Example: 16384 maps to about 0.5 * scaleFactor. -32768 maps slightly
                            // below -1.0, because the divisor is 32767.
                            Data[j][i] = BitConverter.ToInt16(sample, 0) / 32767.0 * scaleFactor;
                        }
                        else if (AudioFormat == 3)
                        {
                            // IEEE float samples (format 3) already lie in about -1.0 to 1.0: 4
                            // bytes are a float, 8 bytes a double.
                            Data[j][i] = (bytesPerSample == 8 ? BitConverter.ToDouble(sample, 0) : BitConverter.ToSingle(sample, 0)) * scaleFactor;
                        }
                        else
                        {
                            // Integer samples of 4 bytes or more are mapped like the 16-bit ones,
                            // dividing by 2147483647; only the first 4 bytes of each sample are read.
                            Data[j][i] = BitConverter.ToInt32(sample, 0) / 2147483647.0 * scaleFactor;
                        }
                    }
                }
            }
        }

        private string ReadString4(Stream stream)
        {
            stream.Read(buffer4, 0, 4);
            return encoder.GetString(buffer4);
        }

        private int ReadInt32(Stream stream)
        {
            // BitConverter uses the machine's byte order, while WAV header fields are
            // little-endian.
            stream.Read(buffer4, 0, 4);
            return BitConverter.ToInt32(buffer4, 0);
        }

        private int ReadInt16(Stream stream)
        {
            stream.Read(buffer2, 0, 2);
            // ToInt16 yields a signed short, so a stored 65535 comes back as -1.
            return BitConverter.ToInt16(buffer2, 0);
        }
    }
}
