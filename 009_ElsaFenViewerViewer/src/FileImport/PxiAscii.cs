/*
 * Imports a tab-separated text file into one ChannelInfo per channel. The constructor first checks
 * that the first line starts with the channel-names marker. GetChannelInfo then scans the header
 * for names, start times, units and sample spacing. LoadData reads the rows after the data marker
 * into the channels' value lists. Each of these steps opens the file again with its own reader. If
 * the check fails or the header is incomplete, ChannelInfo stays empty and no data is read.
 */
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.FileImport
{
    public class PxiAscii
    {
        private readonly string file;

        public PxiAscii(string filename)
        {
            file = filename;
            ChannelInfo = new List<ChannelInfo>();

            if (IsPxiAscii(filename))
            {
                ChannelInfo = GetChannelInfo();
                LoadData();
            }
        }

        public List<ChannelInfo> ChannelInfo { get; }

        /// <summary>
        /// Only the first line is inspected; a missing or empty file gives false.
        /// </summary>
        public static bool IsPxiAscii(string filename)
        {
            if (File.Exists(filename))
            {
                using (var description = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    var currentLine = description.ReadLine();

                    return currentLine != null && currentLine.StartsWith("channel names:");
                }
            }

            return false;
        }

        private void LoadData()
        {
            using (var description = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                // Skips header lines until one starts with the data marker. The flag is
                // overwritten on each line, so it only ends up true when the loop breaks on that
                // marker.
                var dataFound = false;

                while (!description.EndOfStream)
                {
                    var currentLine = description.ReadLine();

                    if (currentLine != null)
                    {
                        dataFound = currentLine.StartsWith("data:");
                    }

                    if (dataFound)
                    {
                        break;
                    }
                }

                // Rows are read only when the header produced channels. Column i of each row goes
                // to channel i, so a row "1.5\t2.0" adds 1.5 to the first channel and 2.0 to the
                // second.
                if (dataFound && ChannelInfo.Count > 0)
                {
                    while (!description.EndOfStream)
                    {
                        var currentLine = description.ReadLine();

                        if (currentLine != null)
                        {
                            var values = currentLine.Split('\t');

                            for (var i = 0; i < values.Length; i++)
                            {
                                values[i] = values[i].Trim();
                                // Values are parsed with the culture from ResourceHelperBase, so
                                // the decimal separator follows that setting.
                                ChannelInfo[i].Values.Add(double.Parse(values[i], ResourceHelperBase.Culture));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each marker line is followed by the line holding its values. Names, start times and
        /// units are tab-separated, while the line after the dt marker holds a single spacing
        /// value.
        /// </summary>
        private List<ChannelInfo> GetChannelInfo()
        {
            var channelInfo = new List<ChannelInfo>();

            if (IsPxiAscii(file))
            {
                string[] channelNames = null;
                string[] startTimes = null;
                string[] units = null;
                var dt = string.Empty;

                using (var description = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    while (!description.EndOfStream)
                    {
                        var currentLine = description.ReadLine();

                        if (currentLine != null)
                        {
                            if (currentLine.StartsWith("channel names:"))
                            {
                                currentLine = description.ReadLine();

                                if (currentLine != null)
                                {
                                    channelNames = currentLine.Split('\t');
                                }
                            }
                            else if (currentLine.StartsWith("start times:"))
                            {
                                currentLine = description.ReadLine();

                                if (currentLine != null)
                                {
                                    startTimes = currentLine.Split('\t');
                                }
                            }
                            else if (currentLine.StartsWith("units:"))
                            {
                                currentLine = description.ReadLine();

                                if (currentLine != null)
                                {
                                    units = currentLine.Split('\t');
                                }
                            }
                            else if (currentLine.StartsWith("dt:"))
                            {
                                dt = description.ReadLine();
                            }
                        }

                        // Scanning stops as soon as names, start times and spacing are known. A
                        // units block after those is never read, and Unit is then null.
                        if (channelNames != null && startTimes != null && !string.IsNullOrEmpty(dt))
                        {
                            break;
                        }
                    }
                }

                // Channels are created only when there is at least one name, the start-time count
                // matches the name count, and a spacing line was found. The start times are used
                // only for this count check, so MeasureTime keeps its default.
                if (channelNames != null && startTimes != null && channelNames.Length != 0 && channelNames.Length == startTimes.Length && !string.IsNullOrEmpty(dt))
                {
                    dt = dt.Trim();

                    for (var i = 0; i < channelNames.Length; i++)
                    {
                        // Every channel gets the same spacing, parsed from the trimmed dt line
                        // with the ResourceHelperBase culture.
                        var current = new ChannelInfo()
                        {
                            Delta = double.Parse(dt, ResourceHelperBase.Culture),
                            Name = channelNames[i],
                            Unit = units != null ? units[i] : null
                        };

                        channelInfo.Add(current);
                    }
                }
            }

            return channelInfo;
        }
    }
}
