using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using System;
using Point = System.Drawing.Point;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// This class contains help methods for math related stuff.
    /// </summary>
    public static class ViewerMath
    {
        /// <summary>
        /// Calculates the squared distance.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns></returns>
        public static float CalculateSquaredDistance(this Vector3 point1, Vector3 point2)
        {
            // Squared length avoids a square root, which is enough for comparing distances.
            return (float)(Math.Pow(point2.X - point1.X, 2) + Math.Pow(point2.Y - point1.Y, 2) +
                    Math.Pow(point2.Z - point1.Z, 2));
        }

        /// <summary>
        /// Calculates the squared distance.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns></returns>
        public static float CalculateSquaredDistance(Vector2 point1, Vector2 point2)
        {
            return (float)(Math.Pow(point2.X - point1.X, 2) + Math.Pow(point2.Y - point1.Y, 2));
        }

        /// <summary>
        /// Calculates the squared distance.
        /// </summary>
        /// <param name="point1">The first point.</param>
        /// <param name="point2">The second point.</param>
        /// <returns></returns>
        public static double CalculateSquaredDistance(Point point1, Point point2)
        {
            return Math.Pow(point2.X - point1.X, 2) + Math.Pow(point2.Y - point1.Y, 2);
        }

        /// <summary>
        /// Calculates the squared distance.
        /// </summary>
        /// <param name="x1">The x coordinate of the first point.</param>
        /// <param name="y1">The y coordinate of the first point.</param>
        /// <param name="x2">The x coordinate of the second point.</param>
        /// <param name="y2">The y coordinate of the second point.</param>
        /// <returns></returns>
        public static double CalculateSquaredDistance(double x1, double y1, double x2, double y2)
        {
            // The difference order is reversed from the other overloads; squaring makes the result
            // the same.
            return Math.Pow(x1 - x2, 2) + Math.Pow(y1 - y2, 2);
        }

        /// <summary>
        /// Computes the normalized vector.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <param name="minimumValues">The minimum values.</param>
        /// <param name="maximumValues">The maximum values.</param>
        /// <param name="logarithm">The logarithm.</param>
        /// <returns></returns>
        public static Vector3 ComputeNormalizedVector(Tripel values, Tripel minimumValues, Tripel maximumValues, Logarithm logarithm)
        {
            double x = Compute(values.X, minimumValues.X, maximumValues.X, logarithm.X);
            double y = Compute(values.Y, minimumValues.Y, maximumValues.Y, logarithm.Y);
            double z = Compute(values.Z, minimumValues.Z, maximumValues.Z, logarithm.Z);

            // Any NaN or infinite component, from zero-width ranges or logarithms of zero or
            // negative inputs, is forced to 0 so the vertex stays finite.
            Validate(ref x);
            Validate(ref y);
            Validate(ref z);

            return new Vector3((float)x, (float)y, (float)z);
        }

        /// <summary>
        /// Converts degrees to radians.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <returns></returns>
        public static double DegreeToRadian(double angle)
        {
            return Math.PI * angle / 180.0;
        }

        /// <summary>
        /// Gets the bigger rectangle.
        /// </summary>
        /// <param name="rect1">The rect1.</param>
        /// <param name="rect2">The rect2.</param>
        /// <returns></returns>
        public static RectangleF GetBiggerRectangle(RectangleF rect1, RectangleF rect2)
        {
            // Only width is compared; ties keep rect1 and height is ignored.
            RectangleF bigger = rect1;

            if (rect2.Width > bigger.Width)
            {
                bigger = rect2;
            }

            return bigger;
        }

        /// <summary>
        /// Gets the decade of the value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static double GetDecade(double value)
        {
            // Nearest power of ten exponent, e.g. 300 -> log 2.48 -> 2. Zero or negative input
            // gives infinity or NaN.
            return Math.Round(Math.Log10(value));
        }

        /// <summary>
        /// Gets the decimal places.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static int GetDecimalPlaces(double value)
        {
            int decimalPlaces = 0;
            double shiftedValue = value;

            // Counts digits after the point by shifting left until the fractional part vanishes,
            // e.g. 2.25 -> 22.5 -> 225 gives 2. Binary fractions like 0.1 never become exact, so
            // the loop is capped at 9 places.
            for (; shiftedValue - (int)shiftedValue != 0; shiftedValue *= 10, decimalPlaces += 1)
            {
                if (decimalPlaces == 9)
                {
                    break;
                }
            }

            return decimalPlaces;
        }

        /// <summary>
        /// Converts radians to degrees.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <returns></returns>
        public static double RadianToDegree(double angle)
        {
            return angle * (180.0 / Math.PI);
        }

        /// <summary>
        /// Rounds the a floating point number to hundredths.
        /// </summary>
        /// <param name="value">The value that should be rounded.</param>
        /// <returns>The hundreths rounded value.</returns>
        public static double RoundToHundredths(double value)
        {
            // Same half-away-from-zero rounding as RoundToDelta with a step of 0.01, e.g. -1.235
            // -> -124 -> -1.24.
            var rounded = value > 0 ?
                (((long)(value * 100 + 0.5)) / 100.0) :
                (((long)(value * 100 - 0.5)) / 100.0);
            return rounded;
        }

        /// <summary>
        /// Rounds to a specific delta to the specific base.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="delta">The delta.</param>
        /// <param name="baseValue">The base.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">
        /// The delta must not be smaller or equal zero! - delta
        /// or
        /// The delta must not be smaller or equal zero! - baseValue
        /// </exception>
        public static double RoundToDelta(double value, double delta, double baseValue)
        {
            if (delta <= 0)
            {
                throw new ArgumentException("The delta must not be smaller or equal zero!", nameof(delta));
            }

            if (baseValue <= 0)
            {
                throw new ArgumentException("The delta must not be smaller or equal zero!", nameof(baseValue));
            }

            // Scale factor that turns one step into baseValue units, e.g. delta 0.5 and base 1
            // give divisor 2, so 3.3 -> 6.6 + 0.5 -> 7 -> 3.5.
            double divisor = 1 / delta * baseValue;

            // Casting to long truncates toward zero, so 0.5 is added for positive values and
            // subtracted otherwise to round half away from zero. Values whose scaled size exceeds
            // the long range do not round correctly.
            double rounded = value > 0 ?
                ((long)(value * divisor + 0.5) / divisor) :
                ((long)(value * divisor - 0.5) / divisor);

            return rounded;
        }

        /// <summary>
        /// Rounds the a floating point number to tenths.
        /// </summary>
        /// <param name="value">The value that should be rounded.</param>
        /// <returns>The tenths rounded value.</returns>
        public static double RoundToTenths(double value)
        {
            // Step of 0.1, e.g. 2.45 -> 25 -> 2.5; negative values subtract 0.5 before truncating
            // toward zero.
            var rounded = value > 0 ?
                (((long)(value * 10 + 0.5)) / 10.0) :
                (((long)(value * 10 - 0.5)) / 10.0);
            return rounded;
        }

        /// <summary>
        /// Swaps the two values if necessary.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public static void SwapIfNecessary(ref int start, ref int end)
        {
            if (start > end)
            {
                int temporary = end;
                end = start;
                start = temporary;
            }
        }

        /// <summary>
        /// Swaps the two values if necessary.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public static void SwapIfNecessary(ref double start, ref double end)
        {
            if (start > end)
            {
                double temporary = end;
                end = start;
                start = temporary;
            }
        }

        /// <summary>
        /// Changes the start and the end vector.
        /// </summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        public static void SwapVectorsIfNecessary(ref Vector3 start, ref Vector3 end)
        {
            // The original end is copied first because end's components are overwritten before
            // start takes the old value. Each axis is ordered independently, so the result can mix
            // components of both inputs.
            Vector3 temporary = new Vector3(end.X, end.Y, end.Z);

            if (start.X > end.X)
            {
                end.X = start.X;
                start.X = temporary.X;
            }

            if (start.Y > end.Y)
            {
                end.Y = start.Y;
                start.Y = temporary.Y;
            }

            if (start.Z > end.Z)
            {
                end.Z = start.Z;
                start.Z = temporary.Z;
            }
        }

        /// <summary>
        /// Validates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public static void Validate(ref double value)
        {
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                value = 0.0;
            }
        }

        /// <summary>
        /// Create a vector out of the specified tripel
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="min">The minimum values.</param>
        /// <param name="max">The maximum values.</param>
        /// <param name="scale">The scale.</param>
        /// <param name="translation">The translation.</param>
        /// <returns></returns>
        public static Vector3 CreateVectorFromValues(Tripel value, Tripel min, Tripel max, Vector3 scale, Vector3 translation)
        {
            // Maps value into [0, scale] over the min..max range, then shifts it by translation. A
            // zero-width range gives NaN when value equals min, reset to 0 below, but infinity
            // otherwise, which is left unchanged.
            double x = (value.X - min.X) / (max.X - min.X) * scale.X;
            double y = (value.Y - min.Y) / (max.Y - min.Y) * scale.Y;
            double z = (value.Z - min.Z) / (max.Z - min.Z) * scale.Z;

            if (double.IsNaN(x))
                x = 0;
            if (double.IsNaN(y))
                y = 0;
            if (double.IsNaN(z))
                z = 0;

            return new Vector3((float)(x + translation.X), (float)(y + translation.Y), (float)(z + translation.Z));
        }

        /// <summary>
        /// Normalizes the angle that is used as a rotation factor in the zylinder generations.
        /// </summary>
        /// <param name="angle">The angle.</param>
        /// <returns></returns>
        public static float NormalizeAngle(this float angle)
        {
            // Wraps into [0, 2π]; exactly 2π and 0 are kept as they are. Steps one period per
            // iteration, so very large magnitudes loop many times, and NaN passes through
            // unchanged.
            if (angle > SharpDX.MathUtil.TwoPi)
            {
                for (; angle > SharpDX.MathUtil.TwoPi; angle -= SharpDX.MathUtil.TwoPi) ;
            }
            else if (angle < 0)
            {
                for (; angle < 0; angle += SharpDX.MathUtil.TwoPi) ;
            }

            return angle;
        }

        /// <summary>
        /// Calculates the log10 scaling for the given value
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static double LogScale(double value)
        {
            // Log10 of 0 is negative infinity and is reported as 0; negative input yields NaN,
            // which is returned unchanged.
            double scaled = Math.Log10(value);

            if (double.IsInfinity(scaled))
                scaled = 0;

            return scaled;
        }

        /// <summary>
        /// Compute the value, based on the given parameters.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="minimum">The minimum.</param>
        /// <param name="maximum">The maximum.</param>
        /// <param name="logarithmic">if set to <c>true</c> is computed logarithmic.</param>
        /// <returns></returns>
        private static double Compute(double value, double minimum, double maximum, bool logarithmic)
        {
            if (logarithmic)
            {
                double min = LogScale(minimum);
                // Log mode has no guard for maximum == minimum: the denominator becomes zero and
                // the result is NaN or infinity, which the caller's Validate turns into 0.
                // LogScale maps zero input to 0 rather than negative infinity.
                return (LogScale(value) - min) / (LogScale(maximum) - min);
            }
            else if (maximum.Equals(minimum))
            {
                return 0;
            }
            else
            {
                // Linear position of value in the range: 0 at minimum, 1 at maximum, outside [0,
                // 1] when value lies beyond the bounds.
                return (value - minimum) / (maximum - minimum);
            }
        }
    }
}
