using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// Measurement files of the kinds the file page opens, written into a fresh folder: a sine of
    /// <see cref="Frequency"/> Hz sampled at <see cref="SampleRate"/> Hz.
    /// </summary>
    internal sealed class ViewerFiles
    {
        public const double Frequency = 50;
        public const double SampleRate = 10000;
        public const int SampleCount = 4096;

        public ViewerFiles()
        {
            Folder = Path.Combine(Path.GetTempPath(), "elsafen-viewer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        public string Folder { get; }

        public static double Sine(int index, double amplitude)
        {
            return amplitude * Math.Sin(2 * Math.PI * Frequency * index / SampleRate);
        }

        /// <summary>A 16-bit PCM wave file, one channel per amplitude (full scale = 1).</summary>
        public string Wave(string name, params double[] amplitudes)
        {
            string file = Path.Combine(Folder, name);
            int channels = amplitudes.Length;
            using (var writer = new BinaryWriter(File.Create(file)))
            {
                int dataSize = SampleCount * channels * 2;
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + dataSize);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)channels);
                writer.Write((int)SampleRate);
                writer.Write((int)SampleRate * channels * 2);
                writer.Write((short)(channels * 2));
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(dataSize);
                for (int i = 0; i < SampleCount; i++)
                {
                    foreach (double amplitude in amplitudes)
                    {
                        writer.Write((short)Math.Round(Sine(i, amplitude) * short.MaxValue));
                    }
                }
            }

            return file;
        }

        /// <summary>
        /// A TDMS file (one segment) with a group "Measurement" holding one waveform channel per
        /// name, unit g, the sine with amplitudes 1, 2, ...
        /// </summary>
        public string Tdms(string name, params string[] channels)
        {
            string file = Path.Combine(Folder, name);
            var meta = new MemoryStream();
            var data = new MemoryStream();
            using (var writer = new BinaryWriter(meta, Encoding.UTF8, true))
            using (var raw = new BinaryWriter(data, Encoding.UTF8, true))
            {
                writer.Write(2 + channels.Length);
                TdmsObject(writer, "/", null);
                TdmsObject(writer, "/'Measurement'", null);
                for (int c = 0; c < channels.Length; c++)
                {
                    TdmsObject(writer, "/'Measurement'/'" + channels[c] + "'", new Dictionary<string, object>
                    {
                        ["wf_samples"] = SampleCount,
                        ["wf_increment"] = 1 / SampleRate,
                        ["unit_string"] = "g",
                        ["NI_ChannelName"] = channels[c],
                    });
                    for (int i = 0; i < SampleCount; i++)
                    {
                        raw.Write(Sine(i, c + 1));
                    }
                }
            }

            using (var writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(Encoding.ASCII.GetBytes("TDSm"));
                writer.Write((1 << 1) | (1 << 2) | (1 << 3));
                writer.Write(4713);
                writer.Write(meta.Length + data.Length);
                writer.Write(meta.Length);
                writer.Write(meta.ToArray());
                writer.Write(data.ToArray());
            }

            return file;
        }

        private static void TdmsObject(BinaryWriter writer, string path, Dictionary<string, object> channel)
        {
            TdmsString(writer, path);
            if (channel == null)
            {
                writer.Write(uint.MaxValue);
                writer.Write(0);
                return;
            }

            writer.Write(20);
            writer.Write(10);
            writer.Write(1);
            writer.Write((ulong)SampleCount);
            writer.Write(channel.Count);
            foreach (var property in channel)
            {
                TdmsString(writer, property.Key);
                switch (property.Value)
                {
                    case int value:
                        writer.Write(3);
                        writer.Write(value);
                        break;
                    case double value:
                        writer.Write(10);
                        writer.Write(value);
                        break;
                    default:
                        writer.Write(0x20);
                        TdmsString(writer, (string)property.Value);
                        break;
                }
            }
        }

        private static void TdmsString(BinaryWriter writer, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            writer.Write(bytes.Length);
            writer.Write(bytes);
        }

        /// <summary>A PXI text export with one column per channel (amplitudes 1, 2, ...).</summary>
        public string PxiAscii(string name, params string[] channels)
        {
            string file = Path.Combine(Folder, name);
            var text = new StringBuilder();
            text.AppendLine("channel names:").AppendLine(string.Join("\t", channels));
            text.AppendLine("start times:").AppendLine(string.Join("\t", channels.Select(c => "01.05.2024 12:00:00")));
            text.AppendLine("units:").AppendLine(string.Join("\t", channels.Select(c => "g")));
            text.AppendLine("dt:").AppendLine((1 / SampleRate).ToString(ResourceHelperBase.Culture));
            text.AppendLine("data:");
            for (int i = 0; i < SampleCount; i++)
            {
                text.AppendLine(string.Join("\t", channels.Select((c, n) => Sine(i, n + 1).ToString("R", ResourceHelperBase.Culture))));
            }

            File.WriteAllText(file, text.ToString());
            return file;
        }

        /// <summary>A measured time signal in the device's binary form (the file page's ".cmts.bin").</summary>
        public string MeasurementBinary(string name, Guid measurement)
        {
            string file = Path.Combine(Folder, name);
            File.WriteAllBytes(file, ViewerDatabase.Samples(measurement, Guid.NewGuid(), new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), 1));
            return file;
        }

        /// <summary>A file of the given name that holds no measurement.</summary>
        public string Unreadable(string name)
        {
            string file = Path.Combine(Folder, name);
            File.WriteAllText(file, "not a measurement");
            return file;
        }
    }
}
