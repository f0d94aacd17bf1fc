using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    /// <summary>
    /// Options page of the cursors' looks: for each kind of cursor its shape and the colours of
    /// its line, outline and shape (the cursor visual options).
    /// </summary>
    public class CursorOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
    {
        private readonly TableLayoutPanel table;
        private readonly Dictionary<ViewerCursors, Row> rows = new Dictionary<ViewerCursors, Row>();

        public CursorOptionsControl()
        {
            table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 5, AutoScroll = true };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            for (int i = 0; i < 4; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            }

            foreach (ViewerCursors cursor in Enum.GetValues(typeof(ViewerCursors)))
            {
                var row = new Row
                {
                    Name = new Label { AutoSize = true, Anchor = AnchorStyles.Left, Text = StringResourceHelper.GetResourceString(cursor) },
                    Shape = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 100 },
                    Line = new ColorButton(),
                    Outline = new ColorButton(),
                    ShapeColor = new ColorButton(),
                };
                foreach (CursorShapes shape in Enum.GetValues(typeof(CursorShapes)))
                {
                    row.Shape.Items.Add(shape);
                }

                rows.Add(cursor, row);
                table.Controls.Add(row.Name);
                table.Controls.Add(row.Shape);
                table.Controls.Add(row.Line);
                table.Controls.Add(row.Outline);
                table.Controls.Add(row.ShapeColor);
            }

            Controls.Add(table);
            SetOptionsToControl();
        }

        public string Title => Strings.ViewerCursors;

        /// <summary>
        /// Writes shape and colours of every cursor kind into the options.
        /// </summary>
        public void SaveOptions()
        {
            var options = Options.Options.Instance.CursorVisualOptions;
            foreach (var pair in rows)
            {
                options[pair.Key] = new CursorOptions(
                    pair.Value.Shape.SelectedItem is CursorShapes shape ? shape : CursorShapes.Box,
                    pair.Value.Line.Color.ToArgb(),
                    pair.Value.Outline.Color.ToArgb(),
                    pair.Value.ShapeColor.Color.ToArgb());
            }
        }

        public void SetOptionsToControl()
        {
            var options = Options.Options.Instance.CursorVisualOptions;
            foreach (var pair in rows)
            {
                if (options.TryGetValue(pair.Key, out CursorOptions cursorOptions))
                {
                    pair.Value.Shape.SelectedItem = cursorOptions.Shape;
                    pair.Value.Line.Color = Color.FromArgb(cursorOptions.LineColor);
                    pair.Value.Outline.Color = Color.FromArgb(cursorOptions.OutlineColor);
                    pair.Value.ShapeColor.Color = Color.FromArgb(cursorOptions.ShapeColor);
                }
            }
        }

        private sealed class Row
        {
            public Label Name;
            public ComboBox Shape;
            public ColorButton Line;
            public ColorButton Outline;
            public ColorButton ShapeColor;
        }
    }
}
