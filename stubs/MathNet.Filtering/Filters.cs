// Stand-in for MathNet.Filtering's FIR filter (OnlineFilter, OnlineFirFilter, FirCoefficients),
// which no registry serves. The high-pass is a windowed-sinc design with a Hamming window taken
// from the served MathNet.Numerics.
using System;

namespace MathNet.Filtering
{
    /// <summary>A filter that processes samples one after the other, keeping its state.</summary>
    public abstract class OnlineFilter
    {
        /// <summary>Filters one sample.</summary>
        public abstract double ProcessSample(double sample);

        /// <summary>Filters a block of samples and returns the filtered block.</summary>
        public virtual double[] ProcessSamples(double[] samples)
        {
            if (samples == null)
            {
                return null;
            }

            var result = new double[samples.Length];
            for (int i = 0; i < samples.Length; i++)
            {
                result[i] = ProcessSample(samples[i]);
            }

            return result;
        }

        /// <summary>Clears the filter's state.</summary>
        public abstract void Reset();
    }
}

namespace MathNet.Filtering.FIR
{
    /// <summary>Finite impulse response filter working on a ring buffer of past samples.</summary>
    public class OnlineFirFilter : OnlineFilter
    {
        readonly double[] coefficients;
        readonly double[] buffer;
        int offset;

        public OnlineFirFilter(double[] coefficients)
        {
            this.coefficients = (double[])coefficients.Clone();
            buffer = new double[coefficients.Length];
        }

        public override double ProcessSample(double sample)
        {
            offset = offset == 0 ? buffer.Length - 1 : offset - 1;
            buffer[offset] = sample;

            double acc = 0;
            for (int i = 0, j = offset; i < coefficients.Length; i++, j++)
            {
                if (j == buffer.Length)
                {
                    j = 0;
                }

                acc += coefficients[i] * buffer[j];
            }

            return acc;
        }

        public override void Reset()
        {
            Array.Clear(buffer, 0, buffer.Length);
            offset = 0;
        }
    }

    /// <summary>Designs FIR filter coefficients.</summary>
    public static class FirCoefficients
    {
        /// <summary>
        /// High-pass coefficients (2 * halforder + 1 taps) for the given sampling rate and cutoff
        /// frequency: a spectral inversion of the windowed-sinc low-pass.
        /// </summary>
        public static double[] HighPass(double samplingRate, double cutoff, int halforder = 0)
        {
            double nu = 2.0 * cutoff / samplingRate;
            if (halforder == 0)
            {
                halforder = 20;
            }

            int order = 2 * halforder + 1;
            double[] window = MathNet.Numerics.Window.Hamming(order);
            var c = new double[order];
            for (int i = 0; i < order; i++)
            {
                int n = i - halforder;
                double lowPass = n == 0 ? nu : Math.Sin(Math.PI * nu * n) / (Math.PI * n);
                c[i] = ((n == 0 ? 1.0 : 0.0) - lowPass) * window[i];
            }

            return c;
        }
    }
}
