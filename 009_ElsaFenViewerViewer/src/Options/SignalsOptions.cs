/*
 * Holds signal display settings and turns a five-stop color gradient into a 512-entry lookup
 * table, kept twice: once as Color values and once as ARGB ints. Only the two flags and the two
 * stop lists are serialized. The tables are rebuilt from the signal stops whenever
 * SignalsGradientNew is assigned and again after deserialization, which also restores default
 * stops when stored lists are missing or empty. The spectrogram stops are stored here but not
 * turned into a table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Structs;
using ProtoBuf;
using Svg;

namespace ElsaFen.Viewer.Viewer.Options
{
    [ProtoContract]
    public class SignalsOptions
    {
        /// <summary>
        /// NewColorFill splits the table into four segments of ColorCount / 4 entries, 128 here; a
        /// count not divisible by four leaves the last entries unfilled.
        /// </summary>
        private const int ColorCount = 512;
        private List<int> signalsGradientNew;

        public SignalsOptions()
        {
            SignalColors = new int[ColorCount];
            ListColors = new Color[ColorCount];
        }

        /// <summary>
        /// Both constructors allocate the tables because the gradient setter writes into them; with
        /// init, the signal stops are set through the property, which fills the table at once.
        /// </summary>
        public SignalsOptions(bool init)
        {
            SignalColors = new int[ColorCount];
            ListColors = new Color[ColorCount];
            if (init)
            {
                DotSeries = true;
                DotSeriesPoints = 50;
                InitSignalsGradientNew();
                InitSpectogramGradientNew();
            }
        }

        [ProtoMember(1)]
        public bool DotSeries { get; set; }

        [ProtoMember(2)]
        public int DotSeriesPoints { get; set; }

        [ProtoIgnore]
        public int[] SignalColors { get; set; }

        [ProtoIgnore]
        public Color[] ListColors { get; set; }

        [ProtoMember(10)]
        public List<int> SignalsGradientNew
        {
            get => signalsGradientNew;
            // The assigned list needs at least five entries because NewColorFill reads indices 0
            // to 4; any extra entries are ignored.
            set
            {
                signalsGradientNew = value;
                NewColorFill();
            }
        }

        [ProtoMember(11)]
        public List<int> SpectogramGradientNew { get; set; }

        /// <summary>
        /// The arrays and the spectrogram list are shared with the original, not copied.
        /// The signal gradient list is shared too, set through its field so the table is not refilled.
        /// </summary>
        public SignalsOptions Clone()
        {
            return new SignalsOptions
            {
                SignalColors = SignalColors,
                DotSeries = DotSeries,
                DotSeriesPoints = DotSeriesPoints,
                SpectogramGradientNew = SpectogramGradientNew,
                ListColors = ListColors,
                signalsGradientNew = signalsGradientNew
            };
        }

        /// <summary>
        /// Runs after protobuf-net has read the stored members; the final NewColorFill makes the
        /// tables match the loaded stops even when no defaults were needed.
        /// </summary>
        [ProtoAfterDeserialization]
        internal void OnDeserialized()
        {
            if (SignalsGradientNew == null || SignalsGradientNew?.Count == 0)
            {
                InitSignalsGradientNew();
            }

            if (SpectogramGradientNew == null || SpectogramGradientNew?.Count == 0)
            {
                InitSpectogramGradientNew();
            }

            NewColorFill();
        }

        /// <summary>
        /// Interpolates each channel linearly: entry i is firstColor plus i steps, rounded, with
        /// alpha forced to 255. The step divides by count, so a segment ends one step short of
        /// secondColor, where the next segment begins. For example, red 0 to 128 over 128 entries
        /// gives a step of 1 and values 0 to 127.
        /// </summary>
        private void FillColors(int start, int count, Color firstColor, Color secondColor)
        {
            var deltaR = (double) (secondColor.R - firstColor.R) / count;
            var deltaG = (double) (secondColor.G - firstColor.G) / count;
            var deltaB = (double) (secondColor.B - firstColor.B) / count;
            for (var i = 0; i < count; i++)
            {
                ListColors[start + i] = Color.FromArgb(255, (int) Math.Round(firstColor.R + i * deltaR),
                    (int) Math.Round(firstColor.G + i * deltaG), (int) Math.Round(firstColor.B + i * deltaB));
                SignalColors[start + i] = ListColors[start + i].ToArgb();
            }
        }

        private void InitSignalsGradientNew()
        {
            SignalsGradientNew = new List<int> {Color.Navy.ToArgb(), Color.DarkOliveGreen.ToArgb(), 
                Color.DarkGray.ToArgb(), Color.Goldenrod.ToArgb(), Color.Black.ToArgb() };
            
        }

        private void InitSpectogramGradientNew()
        {
            SpectogramGradientNew = new List<int> { Color.Navy.ToArgb(), Color.LightBlue.ToArgb(), 
                Color.Yellow.ToArgb(), Color.Orange.ToArgb(), Color.DarkRed.ToArgb() };
        }

        private void NewColorFill()
        {
            var length = SignalColors.Length / 4;
            FillColors(0, length, Color.FromArgb(SignalsGradientNew[0]), Color.FromArgb(SignalsGradientNew[1]));
            FillColors(length, length, Color.FromArgb(SignalsGradientNew[1]), Color.FromArgb(SignalsGradientNew[2]));
            FillColors(length * 2, length, Color.FromArgb(SignalsGradientNew[2]),
                Color.FromArgb(SignalsGradientNew[3]));
            FillColors(length * 3, length, Color.FromArgb(SignalsGradientNew[3]),
                Color.FromArgb(SignalsGradientNew[4]));
        }
    }
}
