using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    /// <inheritdoc />
    /// <summary>
    ///     Implements a renderer for expert advices
    /// </summary>
    /// <seealso cref="T:ElsaFen.Viewer.Viewer.Renderer.FeedbackRendererBase`1" />
    [ExcludeFromCodeCoverage]
    public class AdviceRenderer : FeedbackRendererBase<ExpertAdvice>
    {
        #region public read-only properties

        /// <inheritdoc />
        /// <summary>
        ///     Returns the required hight in pixel for a section in which the implemented renderer will draw.
        /// </summary>
        /// <value>
        ///     The height.
        /// </value>
        public override int Height => Feedback.Count > 0 ? 12 : 0;

        /// <inheritdoc />
        /// <summary>
        ///     Gets the row count.
        /// </summary>
        /// <value>The row count.</value>
        public override int RowCount => 1;

        #endregion

        #region public methods

        /// <inheritdoc />
        /// <summary>
        ///     Sets the feedback.
        /// </summary>
        /// <param name="value">The value.</param>
        public override void SetFeedback(List<ExpertAdvice> value)
        {
            // The base list is set first, then an icon is built for each item passed in. Every
            // item needs at least one Advice entry, because only Advice[0] chooses the icon. Value
            // is the range start as an OLE Automation date in days.
            base.SetFeedback(value);

            foreach (var item in value)
            {
                item.Icon = new AdviceIcon { Advice = item.Advice[0], Value = item.RangeStartDate.ToOADate() };
            }
        }

        /// <inheritdoc />
        /// <summary>
        ///     Updates the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public override void Update(ExpertAdvice value)
        {
            // Rebuilds the icon, so a changed first advice or start date shows on the next render.
            value.Icon = new AdviceIcon { Advice = value.Advice[0], Value = value.RangeStartDate.ToOADate() };
        }

        /// <inheritdoc />
        /// <summary>
        ///     Renders the advice icons into the specified coordinate system.
        /// </summary>
        /// <param name="system">The coordinate system.</param>
        public override void Render(ICoordinateSystemBase system)
        {
            foreach (var item in Feedback)
            {
                var icons = LargeIconAttribute.GetIconType(item.Advice[0]);
                // PrepareVector must run before Icon.Position is read on the next line.
                item.Icon.PrepareVector(system.Signals.MinimumValues.X, system.GetLogSettings().X,
                    system.Signals.GetNormalizeFactors(system.GetLogSettings()).X, system, PixelOffset);
                var position = system.GetDataTranslationVector() + item.Icon.Position.MultiplyComponents(system.GetDataScaleVector());
                // Only X follows the data. Y is pinned to the extended-scale edge, shifted by two
                // PixelOffsets that are divided by the render height to convert them to normalized
                // units.
                position.Y = system.ExtendedScale.Y + system.GetDataTranslationVector().Y - 2 * PixelOffset / DX.Instance.HeightAsFloat;
                // icons[1] marks an item that is not selected while another item is. With no
                // selection, every item uses icons[0].
                item.Icon.Render(position, !item.Selected && AnySelected ? icons[1] : icons[0]);
            }
        }

        /// <inheritdoc />
        /// <summary>
        ///     Adds a feedback to the internal list and updates its internal representation
        /// </summary>
        /// <param name="value">Item to add</param>
        public override void AddFeedback(ExpertAdvice value)
        {

            // The icon is built after the base add, by the same rule as SetFeedback and Update.
            base.AddFeedback(value);

            // Add the icon to the drawn list
            value.Icon = new AdviceIcon { Advice = value.Advice[0], Value = value.RangeStartDate.ToOADate() };
        }

        #endregion
    }
}
