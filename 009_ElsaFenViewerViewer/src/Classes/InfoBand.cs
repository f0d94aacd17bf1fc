/*
 * A frequency band drawn as a fixed-height strip. PrepareVectors turns the band's Start and End
 * into an X scale and offset in normalized plot space, on a linear or logarithmic axis. It stores
 * these with a Y height of 32 over DX.Instance.Height and a Z offset from zValue. RenderForTrend
 * later combines those vectors with the plot's data transform, sets the world matrix, and draws
 * only when RenderInSpectrum is set.
 */
using System;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class InfoBand : FrequencyBand
    {
        public override void RenderForTrend(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
            var scale = dataScaleVector.MultiplyComponents(Scale);
            // The band's own offset is first scaled by the data scale, then shifted by the data
            // translation.
            var translation = dataTranslationVector + Translation.MultiplyComponents(dataScaleVector);
            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));

            if (RenderInSpectrum)
            {
                if (Checked)
                    DX.Instance.FrequencyBandsRenderer.RenderInfoBand(false);
                else
                    DX.Instance.FrequencyBandsRenderer.RenderFrequencyBand(AlarmStatus.NoAlarm);
            }
        }

        internal override void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
            float scaleX, translateX;
            // Limits are multiplied by the absolute turning frequency only when one is set and
            // Unit is DefaultUnits.SpectrumX, otherwise by 1. Example: Start 2, End 3, frequency
            // 25, minimum 0 and factor 0.01 give scaleX 0.25 and translateX 0.5.
            var multiplicator = Math.Abs(TurningFrequency.HasValue && Unit == DefaultUnits.SpectrumX ? TurningFrequency.Value : 1d);
            if (logarithm.X)
            {
                var min = ViewerMath.LogScale(Start * multiplicator - minimum.X);
                scaleX = (float)((ViewerMath.LogScale(End * multiplicator - minimum.X) - min) * normalizeFactors.X);
                translateX = (float)(min * normalizeFactors.X);
            }
            else
            {
                scaleX = (float)(((End - minimum.X) * multiplicator - (Start - minimum.X) * multiplicator) * normalizeFactors.X);
                translateX = (float)((Start * multiplicator - minimum.X) * normalizeFactors.X);
            }

            Scale = new Vector3(
                scaleX,
                32f / DX.Instance.Height,
                1f);
            Translation = new Vector3(
                translateX,
                0f,
                (float)((zValue - minimum.Z) * normalizeFactors.Z)
            );
        }

        public InfoBand()
        {
        }
    }
}
