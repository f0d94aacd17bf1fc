/*
 * Defines coefficient sets for cosine-sum FFT windows, each stored together with its equivalent
 * noise bandwidth (ENBW). Three lookup classes turn an FftWindowType into a number:
 * FftCoherentGain returns the first coefficient, FftEquivalentNoiseBandwidth returns the ENBW, and
 * FftWindowFactor computes the window weight for one sample. None and Rectangular map to 1.0 in
 * each lookup. Lookups use the Dictionary indexer, so a window type missing from a table throws
 * KeyNotFoundException instead of returning a default.
 */
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.Constants
{
    public static class BharrisFourTermCorrectionFactor
    {
        public const double Enbw = 2.004353;
        public const double FirstFactor = 0.35875;
        public const double SecondFactor = 0.48829;
        public const double ThirdFactor = 0.14128;
        public const double FourthFactor = 0.01168;
        /// <summary>
        /// Coefficient order matters: CalculateFactor multiplies entry i by (-1)^i and by cos(i·θ).
        /// </summary>
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor, ThirdFactor, FourthFactor };
    }

    public static class BharrisSevenTermCorrectionFactor
    {
        /// <summary>
        /// Each class keeps its ENBW beside its coefficients, and FftEquivalentNoiseBandwidth reads
        /// it from there.
        /// </summary>
        public const double Enbw = 2.631905;
        public const double FirstFactor = 0.27105140069342415;
        public const double SecondFactor = 0.43329793923448606;
        public const double ThirdFactor = 0.21812299954311062;
        public const double FourthFactor = 0.0659254463880309;
        public const double FifthFactor = 0.010811742098372268;
        public const double SixthFactor = 0.0007765848252250934;
        public const double SeventhFactor = 0.000013887217350903198;
        public static readonly double[] Factors = new []
        {
            FirstFactor,
            SecondFactor,
            ThirdFactor,
            FourthFactor,
            FifthFactor,
            SixthFactor,
            SeventhFactor
        };
    }

    public static class BlackmanCorrectionFactor
    {
        public const double Enbw = 1.726757;
        public const double FirstFactor = 0.42;
        public const double SecondFactor = 0.5;
        public const double ThirdFactor = 0.08;
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor, ThirdFactor };
    }

    public static class BlackmanHarrisCorrectionFactor
    {
        public const double Enbw = 1.708538;
        public const double FirstFactor = 0.42323;
        public const double SecondFactor = 0.49755;
        public const double ThirdFactor = 0.07922;
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor, ThirdFactor };
    }

    public static class ExactBlackmanCorrectionFactor
    {
        public const double Enbw = 1.693699;
        public const double FirstFactor = 0.4265907136715391;
        public const double SecondFactor = 0.4965606190885641;
        public const double ThirdFactor = 0.07684866723989682;
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor, ThirdFactor };
    }

    /// <summary>
    /// The coherent gain of a cosine-sum window equals its first coefficient a0, because the cosine
    /// terms average to zero over a full period. The unshaped window uses 1.0.
    /// </summary>
    public static class FftCoherentGain
    {
        private const double GetFftTypeNoneValue = 1.0;
        private static readonly Dictionary<FftWindowType, double> StateHandler = new Dictionary<FftWindowType, double>
        {
            { FftWindowType.Blackman, BlackmanCorrectionFactor.FirstFactor },
            { FftWindowType.BlackmanHarris, BlackmanHarrisCorrectionFactor.FirstFactor },
            { FftWindowType.ExactBlackman, ExactBlackmanCorrectionFactor.FirstFactor },
            { FftWindowType.FlatTop, FlatTopCorrectionFactor.FirstFactor },
            { FftWindowType.BharrisFourTerm, BharrisFourTermCorrectionFactor.FirstFactor },
            { FftWindowType.BharrisSevenTerm, BharrisSevenTermCorrectionFactor.FirstFactor },
            { FftWindowType.Hamming, HammingCorrectionFactor.FirstFactor },
            { FftWindowType.Hanning, HanningCorrectionFactor.FirstFactor },
            { FftWindowType.LowSidelobe, LowSidelobeCorrectionFactor.FirstFactor },
            { FftWindowType.None, GetFftTypeNoneValue },
            { FftWindowType.Rectangular, GetFftTypeNoneValue },
        };

        public static double Get(FftWindowType windowType)
        {
            // A window type that is absent from the table throws KeyNotFoundException.
            return StateHandler[windowType];
        }
    }

    public static class FftEquivalentNoiseBandwidth
    {
        private const double GetFftTypeNoneValue = 1.0;
        private static readonly Dictionary<FftWindowType, double> StateHandler = new Dictionary<FftWindowType, double>
        {
            { FftWindowType.Blackman, BlackmanCorrectionFactor.Enbw },
            { FftWindowType.BlackmanHarris, BlackmanHarrisCorrectionFactor.Enbw },
            { FftWindowType.ExactBlackman, ExactBlackmanCorrectionFactor.Enbw },
            { FftWindowType.FlatTop, FlatTopCorrectionFactor.Enbw},
            { FftWindowType.BharrisFourTerm, BharrisFourTermCorrectionFactor.Enbw },
            { FftWindowType.BharrisSevenTerm, BharrisSevenTermCorrectionFactor.Enbw },
            { FftWindowType.Hamming, HammingCorrectionFactor.Enbw },
            { FftWindowType.Hanning, HanningCorrectionFactor.Enbw },
            { FftWindowType.LowSidelobe, LowSidelobeCorrectionFactor.Enbw },
            { FftWindowType.None, GetFftTypeNoneValue },
            { FftWindowType.Rectangular, GetFftTypeNoneValue },
        };

        public static double Get(FftWindowType windowType)
        {
            return StateHandler[windowType];
        }
    }

    /// <summary>
    /// None and Rectangular are absent from this table; Get returns early for them before the
    /// lookup.
    /// </summary>
    public static class FftWindowFactor
    {
        private static readonly Dictionary<FftWindowType, double[]> StateHandler = new Dictionary<FftWindowType, double[]>
        {
            { FftWindowType.Blackman, BlackmanCorrectionFactor.Factors },
            { FftWindowType.BlackmanHarris, BlackmanHarrisCorrectionFactor.Factors },
            { FftWindowType.ExactBlackman, ExactBlackmanCorrectionFactor.Factors },
            { FftWindowType.FlatTop, FlatTopCorrectionFactor.Factors },
            { FftWindowType.BharrisFourTerm, BharrisFourTermCorrectionFactor.Factors },
            { FftWindowType.BharrisSevenTerm, BharrisSevenTermCorrectionFactor.Factors },
            { FftWindowType.Hamming, HammingCorrectionFactor.Factors },
            { FftWindowType.Hanning, HanningCorrectionFactor.Factors },
            { FftWindowType.LowSidelobe, LowSidelobeCorrectionFactor.Factors },
        };

        public static double Get(FftWindowType windowType, int index, int count)
        {
            // The checks run in this order, so a negative index is reported before a bad count. An
            // index equal to count is allowed and gives the same weight as index 0, because
            // cos(i·2π) is 1.
            if (index < 0)
            {
                throw new System.ArgumentException("index is less than zero");
            }

            if (index > count)
            {
                throw new System.ArgumentException("index must be less or equal to count");
            }

            if (count <= 0)
            {
                throw new System.ArgumentException("count is less or equal to zero");
            }

            // This check follows validation, so an invalid index or count throws even for these
            // window types.
            if (windowType == FftWindowType.None || windowType == FftWindowType.Rectangular)
            {
                return 1.0;
            }

            return CalculateFactor(StateHandler[windowType], index, count);
        }

        private static double CalculateFactor(double[] correctionFactor, int index, int count)
        {
            var factor = 0.0;
            // Phase angle of the sample: with count 4 and index 2 it is π.
            var result = 2 * System.Math.PI * index / count;
            for (var i = 0; i < correctionFactor.Length; i++)
            {
                // Sums (-1)^i · a_i · cos(i·θ). For Hanning at index 2 of 4: 0.5 − 0.5·cos π = 1.
                // At index 0: 0.5 − 0.5 = 0. For Hamming at index 0: 0.54 − 0.46 = 0.08.
                factor += System.Math.Pow(-1.0, i) * correctionFactor[i] * System.Math.Cos(i * result);
            }

            return factor;
        }
    }

    /// <summary>
    /// Five-term flat-top window; it has the largest ENBW in this set.
    /// </summary>
    public static class FlatTopCorrectionFactor
    {
        public const double Enbw = 3.770246506303;
        public const double FirstFactor = 0.215578948;
        public const double SecondFactor = 0.41663158;
        public const double ThirdFactor = 0.277263158;
        public const double FourthFactor = 0.083578947;
        public const double FifthFactor = 0.006947368;
        public static readonly double[] Factors = new []
        {
            FirstFactor,
            SecondFactor,
            ThirdFactor,
            FourthFactor,
            FifthFactor
        };
    }

    public static class HammingCorrectionFactor
    {
        public const double Enbw = 1.362826;
        public const double FirstFactor = 0.54;
        public const double SecondFactor = 0.46;
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor };
    }

    public static class HanningCorrectionFactor
    {
        public const double Enbw = 1.5;
        public const double FirstFactor = 0.5;
        public const double SecondFactor = 0.5;
        public static readonly double[] Factors = new [] { FirstFactor, SecondFactor };
    }

    public static class LowSidelobeCorrectionFactor
    {
        public const double Enbw = 2.215350782519;
        public const double FirstFactor = 0.323215218;
        public const double SecondFactor = 0.471492057;
        public const double ThirdFactor = 0.17553428;
        public const double FourthFactor = 0.028497078;
        public const double FifthFactor = 0.001261367;
        public static readonly double[] Factors = new []
        {
            FirstFactor,
            SecondFactor,
            ThirdFactor,
            FourthFactor,
            FifthFactor
        };
    }
}
