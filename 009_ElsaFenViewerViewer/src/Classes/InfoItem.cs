using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using SharpDX;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// One entry of the caption bar: a bold title over a number of columns, each with icons, names
    /// and values, one line per name.
    /// </summary>
    public class InfoItem
    {
        private const float IconWidth = 18;
        private const float ColumnGap = 6;
        private readonly List<InfoItemColumn> columns;

        public InfoItem(int columnCount)
        {
            columns = Enumerable.Range(0, columnCount).Select(_ => new InfoItemColumn()).ToList();
            Title = string.Empty;
            Visible = true;
        }

        public string Title { get; set; }

        public bool Visible { get; set; }

        public IList<InfoItemColumn> Columns => columns;

        public InfoItemColumn this[int index] => columns[index];

        /// <summary>
        /// Height of the title and the longest column.
        /// </summary>
        public float MaxHeight
        {
            get
            {
                int lines = columns.Where(c => c.ShallBeDrawn()).Select(LineCount).DefaultIfEmpty(0).Max();
                return DX.Instance.FontHeight * (lines + 1);
            }
        }

        /// <summary>
        /// Draws the entry from x; returns the x where the next entry starts.
        /// </summary>
        public float Draw(float x, float y, bool active)
        {
            var color = active ? Color.Black : Color.Gray;
            float fontHeight = DX.Instance.FontHeight;
            float titleWidth = DX.Instance.MeasureText(Title, TextAlignment.Leading, true, 1000).Width;
            DX.Instance.BoldText(new RectangleF(x, y, titleWidth + 1, fontHeight), Title, TextAlignment.Leading, ParagraphAlignment.Near, color);

            float left = x;
            float top = y + fontHeight;
            foreach (var column in columns.Where(c => c.ShallBeDrawn()))
            {
                int lines = LineCount(column);
                if (column.Icons != null)
                {
                    for (int i = 0; i < column.Icons.Length; i++)
                    {
                        if (column.Icons[i] != SmallIcons.None)
                        {
                            DX.Instance.DrawSmallIcon(column.Icons[i], left, top + i * fontHeight);
                        }
                    }

                    left += IconWidth;
                }

                left += DrawLines(column.Names, left, top, lines, color);
                left += DrawLines(column.Values, left, top, lines, color) + ColumnGap;
            }

            return Math.Max(x + titleWidth, left);
        }

        private static float DrawLines(string text, float x, float y, int lines, Color color)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            float width = text.Split('\n').Max(l => DX.Instance.MeasureText(l, TextAlignment.Leading, false, 1000).Width) + ColumnGap;
            DX.Instance.Text(new RectangleF(x, y, width, DX.Instance.FontHeight * lines), text, TextAlignment.Leading, ParagraphAlignment.Near, color);
            return width;
        }

        private static int LineCount(InfoItemColumn column)
        {
            int names = string.IsNullOrEmpty(column.Names) ? 0 : column.Names.Split('\n').Length;
            int values = string.IsNullOrEmpty(column.Values) ? 0 : column.Values.Split('\n').Length;
            return Math.Max(Math.Max(names, values), column.Icons?.Length ?? 0);
        }
    }
}
