// Stand-in for ObjectListView's cell renderers (BrightIdeasSoftware.BaseRenderer,
// HighlightTextRenderer), which no registry serves: they draw one cell of an owner-drawn
// ObjectListView with GDI+, with the members the viewer's renderers call and override.
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Draws one cell: background, check box, image and text.</summary>
    public class BaseRenderer
    {
        public BaseRenderer()
        {
            IsDrawBackground = true;
            CanWrap = false;
        }

        public ObjectListView ListView { get; private set; }

        public OLVListItem OLVItem { get; private set; }

        public object RowObject { get; private set; }

        public OLVColumn Column { get; private set; }

        public int ColumnIndex { get; private set; }

        public Rectangle Bounds { get; private set; }

        public ListViewItem.ListViewSubItem SubItem => OLVItem != null && ColumnIndex < OLVItem.SubItems.Count ? OLVItem.SubItems[ColumnIndex] : null;

        public bool IsDrawBackground { get; set; }

        public bool CanWrap { get; set; }

        public Brush TextBrush { get; set; }

        private Font font;

        public Font Font
        {
            get => font ?? OLVItem?.Font ?? ListView?.Font ?? Control.DefaultFont;
            set => font = value;
        }

        public bool IsItemSelected => OLVItem != null && OLVItem.Selected;

        public Color HighlightBackgroundColorOrDefault => SystemColors.Highlight;

        public Color HighlightTextColorOrDefault => SystemColors.HighlightText;

        public StringFormat StringFormatForGdiPlus
        {
            get
            {
                var format = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Trimming = StringTrimming.EllipsisCharacter,
                };
                if (!CanWrap)
                {
                    format.FormatFlags = StringFormatFlags.NoWrap;
                }

                return format;
            }
        }

        /// <summary>Sets the cell to draw, then draws it.</summary>
        public void Render(Graphics g, Rectangle r, OLVListItem item, OLVColumn column, int columnIndex)
        {
            ListView = item.ListView;
            OLVItem = item;
            RowObject = item.RowObject;
            Column = column;
            ColumnIndex = columnIndex;
            Bounds = r;
            Render(g, r);
        }

        public virtual void Render(Graphics g, Rectangle r)
        {
            DrawBackground(g, r);
            DrawImageAndText(g, r);
        }

        /// <summary>Refines a hit test of the list for this cell; the default changes nothing.</summary>
        public virtual void HitTest(OlvListViewHitTestInfo hti, int x, int y)
        {
        }

        public virtual string GetText()
        {
            return Column == null ? OLVItem?.Text ?? string.Empty : Column.GetStringValue(RowObject);
        }

        public virtual object GetImageSelector()
        {
            return Column?.GetImage(RowObject);
        }

        public virtual Image GetImage(object imageSelector)
        {
            if (imageSelector is Image image)
            {
                return image;
            }

            ImageList list = ListView?.SmallImageList;
            if (list == null)
            {
                return null;
            }

            if (imageSelector is int index && index >= 0 && index < list.Images.Count)
            {
                return list.Images[index];
            }

            if (imageSelector is string key && list.Images.ContainsKey(key))
            {
                return list.Images[key];
            }

            return null;
        }

        public virtual Color GetForegroundColor()
        {
            if (IsItemSelected && (ColumnIndex == 0 || ListView == null || ListView.FullRowSelect))
            {
                return HighlightTextColorOrDefault;
            }

            return OLVItem?.ForeColor ?? SystemColors.WindowText;
        }

        public virtual Color GetBackgroundColor()
        {
            if (IsItemSelected && (ColumnIndex == 0 || ListView == null || ListView.FullRowSelect))
            {
                return HighlightBackgroundColorOrDefault;
            }

            return OLVItem?.BackColor ?? SystemColors.Window;
        }

        public virtual Color GetTextBackgroundColor()
        {
            return IsItemSelected ? HighlightBackgroundColorOrDefault : Color.Transparent;
        }

        protected virtual void DrawBackground(Graphics g, Rectangle r)
        {
            if (!IsDrawBackground)
            {
                return;
            }

            using (var brush = new SolidBrush(GetBackgroundColor()))
            {
                g.FillRectangle(brush, r);
            }
        }

        protected virtual void DrawImageAndText(Graphics g, Rectangle r)
        {
            if (ListView != null && ListView.CheckBoxes && ColumnIndex == 0)
            {
                int checkBoxWidth = DrawCheckBox(g, r);
                r.X += checkBoxWidth;
                r.Width -= checkBoxWidth;
            }

            int imageWidth = DrawImage(g, r, GetImageSelector());
            r.X += imageWidth;
            r.Width -= imageWidth;
            DrawText(g, r, GetText());
        }

        /// <summary>Draws the row's check box and returns the width it took.</summary>
        protected virtual int DrawCheckBox(Graphics g, Rectangle r)
        {
            const int size = 13;
            var box = new Rectangle(r.X + 2, r.Y + (r.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(g, box, OLVItem != null && OLVItem.Checked ? ButtonState.Checked : ButtonState.Normal);
            return size + 4;
        }

        /// <summary>Draws the image given by the selector and returns the width it took.</summary>
        protected virtual int DrawImage(Graphics g, Rectangle r, object imageSelector)
        {
            Image image = GetImage(imageSelector);
            if (image == null)
            {
                return 0;
            }

            g.DrawImage(image, r.X, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
            return image.Width + 2;
        }

        /// <summary>Draws an image centred in the cell.</summary>
        protected virtual void DrawAlignedImage(Graphics g, Rectangle r, Image image)
        {
            if (image == null)
            {
                return;
            }

            g.DrawImage(image, r.X + (r.Width - image.Width) / 2, r.Y + (r.Height - image.Height) / 2, image.Width, image.Height);
        }

        protected virtual void DrawText(Graphics g, Rectangle r, string txt)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return;
            }

            if (TextBrush != null)
            {
                using (StringFormat format = StringFormatForGdiPlus)
                {
                    g.DrawString(txt, Font, TextBrush, r, format);
                }

                return;
            }

            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.VerticalCenter | TextFormatFlags.PreserveGraphicsTranslateTransform;
            if (!CanWrap)
            {
                flags |= TextFormatFlags.SingleLine;
            }

            TextRenderer.DrawText(g, txt, Font, r, GetForegroundColor(), Color.Transparent, flags);
        }
    }

    /// <summary>A renderer that can highlight a filter text; here the text is drawn plainly.</summary>
    public class HighlightTextRenderer : BaseRenderer
    {
    }
}
