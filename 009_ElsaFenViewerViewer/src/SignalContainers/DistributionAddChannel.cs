/*
 * Builds a distribution from two trends sampled at the same indices: xTrend's values become X,
 * yTrend's values become Y, and xTrend's timestamps become Z. Points are visited in ascending X
 * value order and kept only inside the time window. When any filter is active, a point is also
 * kept only if at least one active filter accepts it.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    public class DistributionAddChannel : Distribution
    {
        /// <summary>
        /// Index i of xTrend, yTrend and every filter trend is taken to be the same sample, so
        /// their YValues must be at least as long as xTrend.YValues.
        /// </summary>
        public bool LoadData(ITrend xTrend, ITrend yTrend, List<DistributionFilterModel> filter, double startDate, double endDate)
        {
            // create sort index
            int[] indices = new int[xTrend.YValues.Length];
            for (int i = 0; i < indices.Length; i++)
            {
                indices[i] = i;
            }

            // sort x-axis
            double[] sortedXAxis = new double[xTrend.YValues.Length];
            System.Buffer.BlockCopy(xTrend.YValues, 0, sortedXAxis, 0, xTrend.YValues.Length * sizeof(double));
            // Sorting the copied keys reorders indices with them, so indices lists sample
            // positions by ascending xTrend value while xTrend itself stays unchanged.
            System.Array.Sort<double, int>(sortedXAxis, indices);

            List<double> x = new List<double>();
            List<double> y = new List<double>();
            List<double> z = new List<double>();

            // b is true when any filter item is switched on; with no active filter, every point in
            // the time window is kept.
            bool b = false;
            foreach (var item in filter)
            {
                b |= item.Filter;
            }

            // apply data
            foreach (var index in indices)
            {
                if (xTrend.XValues[index] >= startDate && xTrend.XValues[index] <= endDate)
                {
                    if (b)
                    {
                        bool filtered = false;
                        foreach (var item in filter)
                        {
                            // Active filters are combined with OR: a point passes when any active
                            // filter's trend value at this index lies within its inclusive
                            // Minimum..Maximum range.
                            filtered |= item.Filter && item.Trend.YValues[index] >= item.Minimum && item.Trend.YValues[index] <= item.Maximum;
                        }

                        if (filtered)
                        {
                            x.Add(xTrend.YValues[index]);
                            y.Add(yTrend.YValues[index]);
                            z.Add(xTrend.XValues[index]);
                        }
                    }
                    else
                    {
                        x.Add(xTrend.YValues[index]);
                        y.Add(yTrend.YValues[index]);
                        z.Add(xTrend.XValues[index]);
                    }
                }
            }

            this.XValues = x.ToArray();
            this.YValues = y.ToArray();
            this.ZValues = z.ToArray();
            this.ResetMinMax();

            // set meta data
            this.UnitX = xTrend.UnitY;
            this.UnitY = yTrend.UnitY;
            this.UnitZ = yTrend.UnitX;
            this.CharacValueName = yTrend.CharacValueName;
            this.ConfigurationAndJobName = yTrend.ConfigurationAndJobName;

            // Returns false when no point survived the window and filters; the arrays are still
            // replaced with empty ones in that case.
            return XValues.Length != 0;
        }
    }
}
