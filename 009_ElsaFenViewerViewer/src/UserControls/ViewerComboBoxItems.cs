/*
 * Item types for viewer combo boxes: a base with display text, group, tag and image, a title/value
 * pair, and a checkable image item.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    ///     Simple ComboBoxItemBase
    /// </summary>
    public abstract class ComboBoxItemBase
    {
        /// <summary>
        /// Display text each concrete item supplies.
        /// </summary>
        public abstract string Text { get; }

        public string Group { get; set; }

        public object Tag { get; set; }

        public Bitmap Image { get; set; }
    }

    /// <summary>
    /// Pairs a fixed display title with a string value; both are set only in the constructor.
    /// </summary>
    public class ViewerComboBoxItem : ComboBoxItemBase
    {
        public ViewerComboBoxItem(string title, string value)
        {
            Text = title;
            Value = value;
        }

        public string Value { get; }

        public override string Text { get; }
    }

    /// <summary>
    /// Adds a settable Checked flag to an ImageComboItem.
    /// </summary>
    public class CheckedComboItem : ImageComboItem
    {
        public CheckedComboItem(string text)
            : base(text)
        {
        }

        public bool Checked { get; set; }
    }
}
