/*
 * Holds a signal's sample values as a current array and an original array, plus a unit and overall
 * range fields; ZoomCache pairs an X and a Y array.
 */
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class DataValues
    {
        private double[] current;

        private double[] original;

        public DataValues()
        {
            Unit = DefaultUnits.Unknown;
            // Going through Values points both arrays at the same one-element array, so Length
            // starts at 1 and Current and Original start out as one reference.
            Values = new double[1];
        }

        public int Length
        {
            get { return current.Length; }
        }

        public LibInternal.Tools.UnitConverter.Helpers.Definitions.Unit Unit { get; set; }

        public double[] Values
        {
            get { return current; }
            set { original = value; current = value; }
        }

        public double[] Current
        {
            get { return current; }
            // Unlike the Values setter, this leaves Original untouched, so the two arrays can
            // diverge.
            set { current = value; }
        }

        public double[] Original
        {
            get { return original; }
            set { original = value; }
        }

        public double OverallMinimum { get; set; }

        public double OverallMaximum { get; set; }

        public double OverallNormalizeFactor { get; set; }
    }

    public class ZoomCache
    {
        public double[] X { get; set; }
        public double[] Y { get; set; }
    }
}
