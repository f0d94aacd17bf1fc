/*
 * Describes one frequency band for the spectrum view. It builds the band's label and turns its
 * Start and End into a scale and a translation, and it draws itself with the shared DX renderer.
 * PrepareVectors must run before Render or RenderForTrend. Until then Scale and Translation are
 * zero vectors, so the band collapses to nothing. Start and End are multiplied by the absolute
 * turning frequency only when Unit is SpectrumX and a turning frequency is set. In every other
 * case the factor is 1.
 */
using System;
using System.Text;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class FrequencyBand : FrequencyBandBase
    {
        #region Properties

        public double End { get; set; }
        public double Start { get; set; }
        public int Index { get; set; }

        public override string ItemText
        {
            get
            {
                // Example: Start 1.5, End 2.5, turning frequency 25 and Unit SpectrumX give "…
                // 37.500 unit - 62.500 unit (1.500 - 2.500)". The bracket always holds the
                // unscaled Start and End.
                double multiplicationFactor = Math.Abs(TurningFrequency != null && Unit == DefaultUnits.SpectrumX ? TurningFrequency.Value : 1);

                var stringBuilder = new StringBuilder();
                stringBuilder.Append(StringResourceHelper.GetResourceString(DescriptionResourceName));
                stringBuilder.Append(" ");
                stringBuilder.Append(Index);
                stringBuilder.Append(": ");
                stringBuilder.Append((multiplicationFactor * Start).ToString("0.000"));
                stringBuilder.Append(" ");
                stringBuilder.Append(Unit.DisplayName);
                stringBuilder.Append(" - ");
                stringBuilder.Append((multiplicationFactor * End).ToString("0.000"));
                stringBuilder.Append(" ");
                stringBuilder.Append(Unit.DisplayName);
                stringBuilder.Append(" (");
                stringBuilder.Append(Start.ToString("0.000"));
                stringBuilder.Append(" - ");
                stringBuilder.Append(End.ToString("0.000"));
                stringBuilder.Append(")");

                return stringBuilder.ToString();
            }
        }

        internal Vector3 Scale { get; set; }

        internal Vector3 Translation { get; set; }

        #endregion

        #region FrequencyBandBase Implementations

        /// <summary>
        /// Copies every band setting except Unit, which is set to OrderSpectrumX or SpectrumX from
        /// asOrders. Event handlers are not carried over, so setting RenderInSpectrum on the new
        /// object reaches no listeners.
        /// </summary>
        public override FrequencyBandBase Clone(bool asOrders)
        {
            return new FrequencyBand
            {
                AlarmStatus = AlarmStatus,
                Checked = Checked,
                DescriptionResourceName = DescriptionResourceName,
                End = End,
                Hovered = Hovered,
                Index = Index,
                RenderInSpectrum = RenderInSpectrum,
                Scale = Scale,
                Translation = Translation,
                Start = Start,
                TurningFrequency = TurningFrequency,
                Unit = asOrders ? DefaultUnits.OrderSpectrumX : DefaultUnits.SpectrumX
            };
        }

        public override void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
            // The band's vectors are in normalized data space. The data scale is applied to both
            // its size and its offset, and the data translation is then added. Example: data scale
            // (2,1,1), band Translation (0.2,0,0) and data translation (5,0,0) give an X offset of
            // 5.4.
            Vector3 scaling = dataScaleVector.MultiplyComponents(Scale);
            Vector3 translation = dataTranslationVector + Translation.MultiplyComponents(dataScaleVector);

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scaling), Matrix.Translation(translation));
            DX.Instance.FrequencyBandsRenderer.RenderFrequencyBand(AlarmStatus);
        }

        public override void RenderForTrend(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
            // In the trend view, bands hidden from the spectrum are not drawn at all.
            if (RenderInSpectrum == false)
            {
                return;
            }

            Vector3 scaling = dataScaleVector.MultiplyComponents(Scale);
            Vector3 translation = dataTranslationVector + Translation.MultiplyComponents(dataScaleVector);

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scaling), Matrix.Translation(translation));
            // Unchecked bands are drawn with the no-alarm look, whatever their real alarm status.
            DX.Instance.FrequencyBandsRenderer.RenderFrequencyBand(Checked ? AlarmStatus : AlarmStatus.NoAlarm);
        }

        internal override void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
            float width;
            float start;

            double multiplicationFactor = Math.Abs(TurningFrequency != null && Unit == DefaultUnits.SpectrumX ? TurningFrequency.Value : 1);

            // With a logarithmic X axis, both edges are first shifted by minimum.X and log-scaled.
            // The width is then the difference of the log values, so equal ratios give equal
            // widths.
            if (logarithm.X)
            {
                double startLinear = ViewerMath.LogScale((Start * multiplicationFactor) - minimum.X);
                width = (float)((ViewerMath.LogScale((End * multiplicationFactor) - minimum.X) - startLinear) * normalizeFactors.X);
                start = (float)(startLinear * normalizeFactors.X);
            }
            else
            {
                // The subtraction of minimum.X cancels out in the width. Example: Start 2, End 3,
                // factor 10, minimum.X 0 and normalize X 0.01 give a width of 0.1 and a start of
                // 0.2.
                width = (float)((((End * multiplicationFactor) - minimum.X) - ((Start * multiplicationFactor) - minimum.X)) * normalizeFactors.X);
                start = (float)(((Start * multiplicationFactor) - minimum.X) * normalizeFactors.X);
            }

            Scale = new Vector3(width, 1f, 1f);
            // Only X is scaled. Y spans the full unit height, and Z places the band at zValue
            // relative to minimum.Z.
            Translation = new Vector3(start, 0, (float)((zValue - minimum.Z) * normalizeFactors.Z));
        }

        #endregion
    }
}
