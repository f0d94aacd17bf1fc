using SharpDX;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Conversions between System.Drawing and SharpDX colours, and vector helpers.
    /// </summary>
    public static class ClassExtensions
    {
        /// <summary>
        /// The colour with another alpha value.
        /// </summary>
        public static System.Drawing.Color NewAlpha(this System.Drawing.Color color, int alpha)
        {
            return System.Drawing.Color.FromArgb(alpha, color.R, color.G, color.B);
        }

        public static Color NewAlpha(this Color color, byte alpha)
        {
            return new Color(color.R, color.G, color.B, alpha);
        }

        public static Color ToDxColor(this System.Drawing.Color color)
        {
            return new Color(color.R, color.G, color.B, color.A);
        }

        /// <summary>
        /// Packs the colour as a vertex colour: red in the lowest byte, then green, blue, alpha.
        /// </summary>
        public static uint ToRgba(this System.Drawing.Color color)
        {
            return (uint)(color.R | color.G << 8 | color.B << 16 | color.A << 24);
        }

        /// <summary>
        /// The colour as red, green, blue and alpha from 0 to 1.
        /// </summary>
        public static Vector4 ToColorVector(this System.Drawing.Color color)
        {
            return new Vector4(color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f);
        }

        /// <summary>
        /// The colour blended over a background with the given opacity, as an opaque colour.
        /// </summary>
        public static System.Drawing.Color PreMultiplyAlpha(this System.Drawing.Color color, float alpha, Color background)
        {
            return System.Drawing.Color.FromArgb(
                255,
                (int)(color.R * alpha + background.R * (1 - alpha)),
                (int)(color.G * alpha + background.G * (1 - alpha)),
                (int)(color.B * alpha + background.B * (1 - alpha)));
        }

        /// <summary>
        /// Component-wise product of two vectors.
        /// </summary>
        public static Vector3 MultiplyComponents(this Vector3 left, Vector3 right)
        {
            return new Vector3(left.X * right.X, left.Y * right.Y, left.Z * right.Z);
        }

        /// <summary>
        /// The vector with Y and Z swapped (views that draw the data's Z upwards).
        /// </summary>
        public static Vector3 FlipYz(this Vector3 value)
        {
            return new Vector3(value.X, value.Z, value.Y);
        }

        /// <summary>
        /// Sets the bar's value at once, without the animated growth the system draws: the value
        /// is set one step further first and then back (a bar animates growing, not shrinking).
        /// Values outside the bar's range are clamped.
        /// </summary>
        public static void SetProgressNoAnimation(this System.Windows.Forms.ProgressBar bar, int value)
        {
            value = System.Math.Max(bar.Minimum, System.Math.Min(bar.Maximum, value));
            if (value < bar.Maximum)
            {
                bar.Value = value + 1;
                bar.Value = value;
            }
            else
            {
                bar.Maximum = value + 1;
                bar.Value = value + 1;
                bar.Maximum = value;
                bar.Value = value;
            }
        }
    }
}
