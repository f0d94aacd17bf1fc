/*
 * Holds one imported channel: its name and unit, empty by default; the sample spacing Delta, zero
 * by default; a measure time set to the local time of creation; and the sample values.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.FileImport
{
    public class ChannelInfo
    {
        public ChannelInfo()
        {
            Name = string.Empty;
            Delta = 0.0;
            Unit = string.Empty;
            MeasureTime = DateTime.Now;
            Values = new List<double>();
        }

        public string Name { get; set; }
        public string Unit { get; set; }
        public double Delta { get; set; }
        public DateTime MeasureTime { get; set; }
        public List<double> Values { get; }
    }
}
