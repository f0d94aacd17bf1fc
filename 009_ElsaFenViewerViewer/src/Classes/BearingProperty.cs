using System;
using System.Globalization;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// One frequency of a bearing (outer race, inner race, ball spin, cage ...), given as a
    /// multiple of the turning frequency and drawn as a narrow band at that frequency.
    /// </summary>
    public class BearingProperty : FrequencyBandBase
    {
        /// <summary>Width of the band in the normalized range of the axis.</summary>
        private const float BandWidth = 0.004f;

        /// <summary>
        /// The frequency as a multiple of the turning frequency.
        /// </summary>
        public double NormalizedBaseFrequency { get; set; }

        internal Vector3 Scale { get; set; }

        internal Vector3 Translation { get; set; }

        /// <summary>
        /// The frequency in the band's unit: scaled by the turning frequency in Hz.
        /// </summary>
        public double Frequency => NormalizedBaseFrequency * Math.Abs(TurningFrequency.HasValue && Unit == DefaultUnits.SpectrumX ? TurningFrequency.Value : 1);

        public override string ItemText => ItemTextWithoutFactors + " (" + NormalizedBaseFrequency.ToString("0.000", CultureInfo.CurrentCulture) + ")";

        public string ItemTextWithoutFactors => StringResourceHelper.GetResourceString(DescriptionResourceName) + ": " + Frequency.ToString("0.000", CultureInfo.CurrentCulture) + " " + Unit.DisplayName;

        public override FrequencyBandBase Clone(bool asOrders)
        {
            return new BearingProperty
            {
                AlarmStatus = AlarmStatus,
                Checked = Checked,
                DescriptionResourceName = DescriptionResourceName,
                Hovered = Hovered,
                NormalizedBaseFrequency = NormalizedBaseFrequency,
                RenderInSpectrum = RenderInSpectrum,
                TurningFrequency = TurningFrequency,
                Unit = asOrders ? DefaultUnits.OrderSpectrumX : DefaultUnits.SpectrumX
            };
        }

        public override void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
            DX.Instance.SetWorldMatrix(Matrix.Scaling(dataScaleVector.MultiplyComponents(Scale)), Matrix.Translation(dataTranslationVector + Translation.MultiplyComponents(dataScaleVector)));
            DX.Instance.FrequencyBandsRenderer.RenderBearingBand();
        }

        internal override void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
            double position = logarithm.X
                ? (ViewerMath.LogScale(Frequency) - ViewerMath.LogScale(minimum.X)) * normalizeFactors.X
                : (Frequency - minimum.X) * normalizeFactors.X;
            ViewerMath.Validate(ref position);
            Scale = new Vector3(BandWidth, 1f, 1f);
            Translation = new Vector3((float)position, 0, (float)((zValue - minimum.Z) * normalizeFactors.Z));
        }
    }
}
