/*
 * Renders the first column of a navigation tree and adjusts hit testing for it. Leaf rows get a
 * custom layout: checkbox in column 0, the selected image, a signal swatch slot, then text. The
 * text is italic when the row carries a sub-item alarm value. Other rows use the base TreeRenderer
 * drawing. The swatch slot always advances the text by 16 pixels, so labels line up whether a row
 * shows a color, an error image or an empty outline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class CustomTreeRenderer : TreeListView.TreeRenderer
    {
        private const int SignalColorOffset = 2;
        private const int SignalColorSize = 13;
        private const int SignalColorSpace = 16;

        /// <summary>
        /// Hits on the text part are narrowed further. A click whose x lies strictly between 34 and
        /// 50 pixels right of the item's icon bounds is reported as InCell rather than Text. All
        /// other hits keep the base behavior.
        /// </summary>
        public override void HitTest(OlvListViewHitTestInfo hti, int x, int y)
        {
            if (hti.HitTestLocation == HitTestLocation.Text)
            {
                Rectangle r = ((ListViewItem) hti.Item).GetBounds(ItemBoundsPortion.Icon);
                // For example, with the icon bounds starting at x = 100, clicks at x = 135 to 149
                // become InCell, while x = 134 or 150 go to the base hit test.
                if (x > r.Left + 34 && x < r.Left + 50)
                {
                    hti.HitTestLocation = HitTestLocation.InCell;
                }
                else
                {
                    base.HitTest(hti, x, y);
                }
            }
            else
            {
                base.HitTest(hti, x, y);
            }
        }

        protected override void DrawImageAndText(Graphics g, Rectangle r)
        {
            NavigationTreeModel item = RowObject as NavigationTreeModel;
            // Only leaf NavigationTreeModel rows use the custom layout. Branch nodes and any other
            // row type fall back to the base renderer unchanged.
            if (item != null && item.IsLeaf)
            {
                // Checkboxes are drawn only in column 0, even when the list shows checkboxes.
                if (ListView.CheckBoxes && Equals(Column.Index, 0))
                {
                    int checkBoxWidth = DrawCheckBox(g, r);
                    r.X += checkBoxWidth;
                    r.Width -= checkBoxWidth;
                }

                int imgWidth = DrawImage(g, r, GetImageSelector());
                r.X += imgWidth;
                r.Width -= imgWidth;

                // The swatch slot has three cases. A row with a signal gets a filled square in
                // that signal's list color. A row with a load error gets the error image. Any
                // other row gets an empty outline in the light control color.
                if (item.Signal != null)
                {
                    using (SolidBrush signalBrush = new SolidBrush(Options.Options.Instance.SignalsOptions.ListColors[item.Signal.ColorIndex]))
                    {
                        g.FillRectangle(signalBrush, r.Left + SignalColorOffset, r.Top + SignalColorOffset, SignalColorSize, SignalColorSize);
                    }
                }
                else
                {
                    if (item.FileLoadError)
                    {
                        using (Image errorSignalColor = ImageResourceHelper.GetFileErrorResourceImage())
                        {
                            // The error image is drawn at its own size from the slot's left edge,
                            // one pixel higher than the square.
                            g.DrawImage(errorSignalColor, r.Left, r.Top + SignalColorOffset - 1, errorSignalColor.Width, errorSignalColor.Height);
                        }
                    }
                    else
                    {
                        g.DrawRectangle(SystemPens.ControlLight, r.Left + SignalColorOffset, r.Top  + SignalColorOffset, SignalColorSize, SignalColorSize);
                    }
                }
                // The slot width is added in all three cases, which keeps text aligned across
                // rows.
                r.X += SignalColorSpace;
                r.Width -= SignalColorSpace;

                if (item.SubItemsAlarm.HasValue)
                {
                    // Italic Text for indicating subitems alarm
                    DrawItalicText(g, r, GetText());
                }
                else
                {
                    DrawText(g, r, GetText());
                }
            }
            else
            {
                base.DrawImageAndText(g, r);
            }
        }

        /// <summary>
        /// Draws text the way the plain text path does, but with an italic copy of the renderer's
        /// Font. The background stays transparent except in the case described below.
        /// </summary>
        protected virtual void DrawItalicText(Graphics g, Rectangle r, string txt)
        {
            Color backColor = Color.Transparent;
            if (IsDrawBackground && IsItemSelected && Equals(Column.Index, 0) && !ListView.FullRowSelect)
            {
                // Draw a custom background ONLY for text column (that is 0) when full row select is false and item is selected.
                backColor = GetTextBackgroundColor();
            }

            // EndEllipsis truncates overflowing text with an ellipsis, and NoPrefix keeps '&'
            // characters literal instead of turning them into mnemonics.
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
                           TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsTranslateTransform;
            if (!CanWrap)
            {
                flags |= TextFormatFlags.SingleLine;
            }

            // A new italic Font is created and disposed on every call, so nothing is cached
            // between rows.
            using (Font myfont = new Font(Font, FontStyle.Italic))
            {
                TextRenderer.DrawText(g, txt, myfont, r, GetForegroundColor(), backColor, flags);
            }
        }
    }
}
