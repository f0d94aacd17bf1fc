/*
 * Base type for frequency bands, holding their alarm, description, visibility and unit state. Its
 * render and prepare methods do nothing; FrequencyBand overrides them. Visibility is held in
 * RenderInSpectrum, and listeners learn of changes through VisibleChanged. Clone rebuilds the
 * shared state and sets the unit for either orders or the plain spectrum axis.
 */
using System;

using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class FrequencyBandBase
    {
        #region fields

        private bool itemRenderInSpectrum;

        #endregion

        #region ctor

        public FrequencyBandBase()
        {
            // New bands start on the spectrum X unit, which the subclass label and scaling checks
            // to decide whether to apply the turning frequency.
            Unit = DefaultUnits.SpectrumX;
        }

        #endregion

        #region Events

        public event StateChanged VisibleChanged;

        #endregion

        #region Properties

        public AlarmStatus AlarmStatus { get; set; }

        public BearingDescription DescriptionResourceName { get; set; }

        public double? TurningFrequency { get; set; }

        public virtual string ItemText => string.Empty;

        public bool RenderInSpectrum
        {
            get => itemRenderInSpectrum;
            set
            {
                // Setting the current value again raises no event, so listeners are notified only
                // on a real change.
                if (value == itemRenderInSpectrum)
                {
                    return;
                }

                itemRenderInSpectrum = value;
                VisibleChanged?.Invoke(this, new EventArgs<bool>(itemRenderInSpectrum));
            }
        }

        public bool Checked { get; set; }

        public bool Hovered { get; set; }

        public Unit Unit { get; set; }

        #endregion

        public void InvertVisibility()
        {
            // Goes through the setter, so a toggle always raises VisibleChanged.
            RenderInSpectrum = !RenderInSpectrum;
        }

        public virtual FrequencyBandBase Clone(bool asOrders)
        {
            // Unit is not copied but chosen from asOrders. Event subscriptions stay with the
            // original.
            return new FrequencyBandBase
            {
                AlarmStatus = AlarmStatus,
                Checked = Checked,
                DescriptionResourceName = DescriptionResourceName,
                Hovered = Hovered,
                RenderInSpectrum = RenderInSpectrum,
                TurningFrequency = TurningFrequency,
                Unit = asOrders ? DefaultUnits.OrderSpectrumX : DefaultUnits.SpectrumX
            };
        }

        /// <summary>
        /// These three hooks do nothing here, so a plain FrequencyBandBase is never drawn.
        /// </summary>
        public virtual void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
        }

        public virtual void RenderForTrend(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
        }

        internal virtual void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
        }
    }
}
