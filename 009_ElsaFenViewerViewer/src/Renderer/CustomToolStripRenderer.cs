using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    ///<inheritdoc />
    /// <summary>
    ///     Custom renderer for tool strips, menu strips and so on
    /// </summary>
    /// <seealso cref="T:System.Windows.Forms.ToolStripRenderer" />
    [ExcludeFromCodeCoverage]
    public class CustomToolStripRenderer : ToolStripRenderer
    {
        #region Overrides of ToolStripRenderer

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderToolStripBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripRenderEventArgs" /> that contains the event data.</param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     <paramref name="e" /> is
        ///     <see langword="null" />
        /// </exception>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            // Fill complete area with background
            e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground), e.AffectedBounds);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderDropDownButtonBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripItemRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Uses the state brush, so a pressed drop-down shows the down color in preference to
            // the hover color.
            e.Graphics.FillRectangle(GetBrush(e.Item), e.Item.ContentRectangle);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderToolStripBorder" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripRenderEventArgs" /> that contains the event data.</param>
        /// <exception cref="T:System.ArgumentNullException">
        ///     <paramref name="e" /> is
        ///     <see langword="null" />
        /// </exception>
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            // Shrinks the rectangle by one pixel on each side. DrawRectangle covers width+1 by
            // height+1 pixels, so otherwise the right and bottom edges would fall outside the
            // strip. For example, bounds 0,0,100,25 become 1,1,98,23, which is drawn up to x 99
            // and y 24.
            var area = e.AffectedBounds;
            area.Inflate(-1, -1);
            e.Graphics.DrawRectangle(ColorManager.GetPen(UiColor.SectionDecent), area);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderItemText" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripItemTextRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // TextColor is set before the base call, because the base draws the text with
            // e.TextColor. Every item's text therefore takes the theme text color.
            e.TextColor = ColorManager.GetColor(UiColor.Text);
            base.OnRenderItemText(e);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderSeparator" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripSeparatorRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // Coordinates are relative to the item. The division is integer division, so a width
            // of 7 puts the line at x 3.
            if (e.Vertical)
            {
                var middle = e.Item.Bounds.Width / 2;
                e.Graphics.DrawLine(ColorManager.GetPen(UiColor.Section), middle, 0,
                    middle, e.Item.Bounds.Height);
            }
            else
            {
                // The horizontal line runs across the full item width at half the item height,
                // rounded down.
                e.Graphics.DrawLine(ColorManager.GetPen(UiColor.Section), 0, e.Item.Bounds.Height / 2,
                    e.Item.Width, e.Item.Bounds.Height / 2);
            }
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderMenuItemBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripItemRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            e.Graphics.FillRectangle(GetBrush(e.Item), e.Item.ContentRectangle);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderOverflowButtonBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripItemRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderOverflowButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Fills the full item width but only the content height. The down arrow is then drawn
            // in the whole item rectangle, in item coordinates starting at Point.Empty.
            e.Graphics.FillRectangle(GetBrush(e.Item), new Rectangle(e.Item.ContentRectangle.Location,
                new Size(e.Item.Width, e.Item.ContentRectangle.Height)));
            DrawArrow(new ToolStripArrowRenderEventArgs(e.Graphics, e.Item,
                new Rectangle(Point.Empty, e.Item.Size), ColorManager.GetColor(UiColor.Text), ArrowDirection.Down));
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderToolStripContentPanelBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripContentPanelRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e)
        {
            // The content panel gets the same window background as the strips.
            e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.WindowBackground),
                e.ToolStripContentPanel.ClientRectangle);
        }

        /// <inheritdoc />
        /// <summary>Raises the <see cref="E:System.Windows.Forms.ToolStripRenderer.RenderButtonBackground" /> event.</summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.ToolStripItemRenderEventArgs" /> that contains the event data.</param>
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // A checked button always shows the down color with a Secondary frame, whether or not
            // it is hovered or pressed. Unchecked buttons use the state brush.
            if (e.Item is ToolStripButton { Checked: true })
            {
                e.Graphics.FillRectangle(ColorManager.GetBrush(UiColor.SecondaryDown), e.Item.ContentRectangle);
                e.Graphics.DrawRectangle(ColorManager.GetPen(UiColor.Secondary), e.Item.ContentRectangle);
            }
            else
            {
                e.Graphics.FillRectangle(GetBrush(e.Item), e.Item.ContentRectangle);
            }
        }

        /// <summary>
        ///     Gets the background brush for the state of the item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>The background brush.</returns>
        private Brush GetBrush(ToolStripItem item)
        {
            // Pressed is tested before Selected, so an item that is both pressed and selected
            // shows the down color. Reversing the tests would show the hover color instead.
            if (item.Pressed)
            {
                return ColorManager.GetBrush(UiColor.SecondaryDown);
            }
            if (item.Selected)
            {
                return ColorManager.GetBrush(UiColor.SecondaryHover);
            }
            return ColorManager.GetBrush(UiColor.WindowBackground);
        }

        #endregion
    }
}
