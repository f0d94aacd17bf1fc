using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX.Direct3D;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// Trend of alarm states over time: AlarmValues holds the alarm status of each sample, and
    /// each time span from one sample to the next is drawn as a band in the colour of its status.
    /// </summary>
    public class AlarmTrend : Trend, IAlarmTrend
    {
        public double[] AlarmValues { get; set; }

        public override BaseData NewInstance()
        {
            return new AlarmTrend();
        }

        /// <summary>
        /// Colour of an alarm status, as the frequency bands show it.
        /// </summary>
        public static Color GetAlarmColor(AlarmStatus status)
        {
            switch (status)
            {
                case AlarmStatus.NoAlarm:
                    return Color.FromArgb(0x80, 0x00, 0x80, 0x00);
                case AlarmStatus.PreAlarm:
                    return Color.FromArgb(0x80, 0xFF, 0xFF, 0x00);
                case AlarmStatus.MainAlarm:
                    return Color.FromArgb(0x80, 0xFF, 0x00, 0x00);
                case AlarmStatus.CharValError:
                    return Color.FromArgb(0x80, 0x80, 0x80, 0x00);
                default:
                    return Color.FromArgb(0x80, 0x80, 0x80, 0x80);
            }
        }

        public override void PrepareVertices(DisplayTypes displayType, Logarithm logarithm, Tripel globalMinimum)
        {
            CleanupPrimitives();
            Logarithmic = logarithm;
            CurrentDisplayType = displayType;
            if (AlarmValues == null || Count < 2)
            {
                return;
            }

            Tripel normalize = GetNormalizeFactors(logarithm);
            var vertices = new List<PositionColored>();
            for (int i = 0; i < Count - 1 && i < AlarmValues.Length; i++)
            {
                Color color = GetAlarmColor((AlarmStatus)(int)AlarmValues[i]);
                float left = MakeValue(XValue(i), MinX, logarithm.X, normalize.X);
                float right = MakeValue(XValue(i + 1), MinX, logarithm.X, normalize.X);
                vertices.Add(new PositionColored(left, 0, 0, color));
                vertices.Add(new PositionColored(left, 1, 0, color));
                vertices.Add(new PositionColored(right, 0, 0, color));
                vertices.Add(new PositionColored(right, 0, 0, color));
                vertices.Add(new PositionColored(left, 1, 0, color));
                vertices.Add(new PositionColored(right, 1, 0, color));
            }

            DataPrimitive = new ColoredPrimitive(PrimitiveTopology.TriangleList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
            Primitives.Add(DataPrimitive);
        }
    }
}
