/*
 * Lays out feedback items as horizontal bars in stacked rows over a trend chart's time axis and
 * draws them with DirectX. Whenever the list changes, PrepareRows sorts the items by start date,
 * rebuilds each item's vertex buffers through Update, and packs the items first-fit into rows so
 * that bars in one row never overlap. Render maps each item's date range through the chart's
 * normalization, scale and translation into clip space. It then picks the normal, selected or
 * faded primitive set and writes the item's text inside the bar when it fits.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Feedback;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using SharpDX.Direct3D;
using SharpDX.DirectWrite;
using SharpDX.Mathematics.Interop;
using System;
using System.Collections.Generic;
using Color = System.Drawing.Color;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class FeedbackRenderer : FeedbackRendererBase<FeedbackBase>
    {
        /// <summary>
        /// Maps a row index to the items placed in that row, in ascending start order. Keys run
        /// upward from zero because a new row is always keyed by the current count, and each row is
        /// created holding one item, so PrepareRows can always read its last entry.
        /// </summary>
        private readonly Dictionary<int, List<FeedbackBase>> rows = new Dictionary<int, List<FeedbackBase>>();
        /// <summary>
        /// Holds, per item, the primitives to draw in each render mode; each primitive owns a
        /// vertex buffer that Update and Remove dispose.
        /// </summary>
        private readonly Dictionary<FeedbackBase, Dictionary<RenderMode, List<PrimitiveBase>>> primitives =
            new Dictionary<FeedbackBase, Dictionary<RenderMode, List<PrimitiveBase>>>();

        public override int Height
        {
            get
            {
                // Every row takes MaxHeightPixels, so three rows at 20 pixels report 60.
                return rows.Count * MaxHeightPixels;
            }
        }

        public override int RowCount
        {
            get
            {
                return rows.Count;
            }
        }

        public override void SetFeedback(List<FeedbackBase> value)
        {
            base.SetFeedback(value);
            PrepareRows();
        }

        public override void AddFeedback(FeedbackBase value)
        {
            base.AddFeedback(value);
            PrepareRows();
        }

        public override void Remove(FeedbackBase value)
        {
            // Besides dropping the item from Feedback, takes it out of its row and frees its
            // buffers before the rows are rebuilt from the remaining list.
            base.Remove(value);
            foreach (var row in rows)
                if (row.Value.Contains(value))
                    row.Value.Remove(value);

            if (primitives.ContainsKey(value))
                foreach (var renderMode in primitives[value])
                    foreach (var primitive in renderMode.Value)
                        primitive.Binding.Buffer.Dispose();

            PrepareRows();
        }

        /// <summary>
        /// Recreates an item's primitives from scratch. The old buffers are disposed first, and the
        /// old entry is removed because Add throws on a key already present. Normal gets a bar in
        /// the item's category colour at alpha 128, Selected gets the same bar plus a black
        /// outline, and Faded gets a gray bar at alpha 32.
        /// </summary>
        public override void Update(FeedbackBase value)
        {
            if (primitives.ContainsKey(value))
            {
                foreach (var renderMode in primitives[value])
                {
                    foreach (var primitive in renderMode.Value)
                        primitive.Binding.Buffer.Dispose();
                    renderMode.Value.Clear();
                }

                primitives.Remove(value);
            }

            primitives.Add(value, new Dictionary<RenderMode, List<PrimitiveBase>>());
            primitives[value].Add(RenderMode.Normal, new List<PrimitiveBase>());
            var color = GetColor(value, 128);
            primitives[value][RenderMode.Normal].Add(CreateBarPrimitive(color));
            primitives[value].Add(RenderMode.Selected, new List<PrimitiveBase>());
            primitives[value][RenderMode.Selected].Add(CreateBarPrimitive(color));
            primitives[value][RenderMode.Selected].Add(CreateBoxPrimitive(Color.Black));
            primitives[value].Add(RenderMode.Faded, new List<PrimitiveBase>());
            color = ClassExtensions.NewAlpha(Color.Gray, 32);
            primitives[value][RenderMode.Faded].Add(CreateBarPrimitive(color));
        }

        public override void Render(ICoordinateSystemBase system)
        {
            if (!system.Visible)
                return;

            // Only a chart with exactly one signal, and that signal a trend, is drawn on;
            // otherwise nothing is rendered.
            if (system.Signals.Count != 1 || system.Signals[0] is not ITrend)
                return;

            system.EnableExtendedClipping();
            var scale = system.GetDataScaleVector();
            var translation = system.GetDataTranslationVector();
            var norm = system.Signals.GetNormalizeFactors(system.GetLogSettings());
            var logSettings = system.GetLogSettings();
            
            // ClipRect
            var v1 = DX.Instance.Project(system.Translation + system.DataDisplayOffsetStart);
            var v2 = DX.Instance.Project(system.Translation + system.ExtendedScale);
            var clipRect = new RawRectangleF(v1.X, v2.Y, v2.X, v1.Y);
            
            foreach (var row in rows)
                foreach (var item in row.Value)
                    RenderItem(system, logSettings, item, norm, scale, translation, row, clipRect);
        }

        /// <summary>
        /// Starts from the info colour and lets a damage item's expert severity pick success,
        /// warning, a chart colour or error; RPM and machine-status labels then override that, and
        /// unlisted severities keep the info colour.
        /// </summary>
        private static Color GetColor(FeedbackBase item, byte alpha)
        {
            var color = ColorManager.GetColor(UiColor.Info, alpha);
            if (item is DamageFeedback df)
            {
                switch (df.ExpertSeverity)
                {
                    case LibInternal.Basics.Enumerations.Viewer.ExpertDamageSeverity.Green:
                        color = ColorManager.GetColor(UiColor.Success, alpha);
                        break;
                    case LibInternal.Basics.Enumerations.Viewer.ExpertDamageSeverity.Yellow:
                        color = ColorManager.GetColor(UiColor.Warning, alpha);
                        break;
                    case LibInternal.Basics.Enumerations.Viewer.ExpertDamageSeverity.Orange:
                        color = ColorManager.GetColor(UiColor.Chart1, alpha);
                        break;
                    case LibInternal.Basics.Enumerations.Viewer.ExpertDamageSeverity.Red:
                        color = ColorManager.GetColor(UiColor.Error, alpha);
                        break;
                }
            }

            if (item is RpmLabel)
                color = ColorManager.GetColor(UiColor.Chart12, alpha);
            else if (item is MachineStatusLabel)
                color = ColorManager.GetColor(UiColor.Chart9, alpha);

            return color;
        }

        /// <summary>
        /// Places the unit bar primitives with a world matrix whose X comes from the item's date
        /// range and whose Y comes from its row index, then draws the label.
        /// </summary>
        private void RenderItem(
            ICoordinateSystemBase system, 
            Logarithm log,
            FeedbackBase item, 
            Tripel norm, 
            Vector3 dataScale,
            Vector3 dataTranslation,
            KeyValuePair<int, List<FeedbackBase>> row,
            RawRectangleF clipRect)
        {
            if (item.Deleted || primitives.Count == 0)
                return;
            // Gives the width in normalized data units: the minimum cancels, leaving (end - start)
            // in OLE days times norm.X, so a 0.5-day range with norm.X 0.1 gives 0.05.
            var totalRelSpan =
                (item.RangeEndDate.ToOADate() - system.Signals.MinimumValues.X -
                 (item.RangeStartDate.ToOADate() - system.Signals.MinimumValues.X)) * norm.X;
            // Gives the left edge as days from the signal minimum times norm.X; a start one day
            // after the minimum with norm.X 0.1 gives 0.1.
            var totalRelTranslationX = (item.RangeStartDate.ToOADate() - system.Signals.MinimumValues.X) * norm.X;
            // Converts the height from pixels to clip space, where the viewport spans 2 units, so
            // 20 pixels on an 800-pixel target gives 0.05.
            var scale = new Vector3((float)totalRelSpan * dataScale.X,
                MaxHeightPixels * 2f / DX.Instance.HeightAsFloat, 1f);

            // Gives the bar's top: the chart's top edge moved down by row index times the row
            // height and by PixelOffset, all in clip units. Row 2 at 20 pixels on an 800-pixel
            // target moves down 0.1 plus the offset. The bar vertices run from y 0 to -1, so the
            // bar hangs below this point.
            var translation = new Vector3(
                dataTranslation.X + ((float)totalRelTranslationX * dataScale.X),
                system.Translation.Y + system.ExtendedScale.Y - row.Key * MaxHeightPixels * 2f /
                DX.Instance.HeightAsFloat - PixelOffset * 2f / DX.Instance.HeightAsFloat, 0f);

            DX.Instance.SetWorldMatrix(Matrix.Scaling(scale), Matrix.Translation(translation));

            // Selected items get the outlined set, and the others fade while anything is selected;
            // in the faded case the label text is also dimmed to alpha 64.
            var blackColor = Color.Black;
            if (item.Selected)
                DX.Instance.RenderPrimitives(primitives[item][RenderMode.Selected]);
            else if (AnySelected)
            {
                DX.Instance.RenderPrimitives(primitives[item][RenderMode.Faded]);
                blackColor = ClassExtensions.NewAlpha(Color.Black, 64);
            }
            else
                DX.Instance.RenderPrimitives(primitives[item][RenderMode.Normal]);

            // Text rendern
            var p1 = DX.Instance.ProjectTo2D(translation);
            var p2 = DX.Instance.ProjectTo2D(translation + scale);
            var p3 = DX.Instance.ProjectTo2D(system.Translation);
            var width = p2.X - Math.Max(p1.X, p3.X) - 4;
            // Draws text only if more than 16 pixels remain after a 4-pixel margin and the row is
            // more than 4 pixels taller than the font.
            if (width > 16 && MaxHeightPixels > DX.Instance.FontHeight + 4)
            {
                var textRect = DX.Instance.MeasureText(item.DisplayData, TextAlignment.Leading, false, width);
                // Rounds the measured width up to whole pixels, so the layout box is never
                // narrower than the measurement.
                textRect.Width = (float)Math.Ceiling(textRect.Width);
                textRect.X = Math.Max(p1.X, p3.X) + 2;
                textRect.Y = p1.Y + 2;
                DX.Instance.Text(textRect, item.DisplayData, TextAlignment.Leading, ParagraphAlignment.Near, blackColor.ToDxColor(), clipRect);
            }
        }

        private void PrepareRows()
        {
            // Sorting by start lets the row check compare only against each row's last item,
            // because items are appended in start order and each one starts at or after the
            // previous item's end.
            Feedback.Sort((x, y) => x.RangeStartDate.CompareTo(y.RangeStartDate));
            rows.Clear();
            foreach (var item in Feedback)
            {
                // Rebuilds the primitives for every item, so any change to the list recreates all
                // vertex buffers.
                Update(item);

                var added = false;
                foreach (var row in rows)
                {
                    // Applies first-fit: the item joins the first row found whose last item ends
                    // at or before this item's start, so touching ranges share a row. With A 1–3,
                    // B 2–4 and C 3–5, A and C go to row 0 and B to row 1.
                    if (item.RangeStartDate >= row.Value[row.Value.Count - 1].RangeEndDate)
                    {
                        row.Value.Add(item);
                        added = true;
                        break;
                    }
                }

                if (!added)
                {
                    // No row has room, so a new one is opened and keyed by the current count.
                    rows.Add(rows.Count, new List<FeedbackBase>());
                    rows[rows.Count - 1].Add(item);
                }
            }
        }

        /// <summary>
        /// Builds two triangles covering the unit square from (0,0) to (1,-1); RenderItem's world
        /// matrix stretches this square to the item's span and the row height.
        /// </summary>
        private ColoredPrimitive CreateBarPrimitive(Color color)
        {
            List<PositionColored> vertices = new List<PositionColored>()
            {
                new PositionColored(new Vector3(0f, -1, 0f), color),
                new PositionColored(new Vector3(0f, 0, 0f), color),
                new PositionColored(new Vector3(1, 0, 0f), color),

                new PositionColored(new Vector3(0, -1f, 0f), color),
                new PositionColored(new Vector3(1, 0, 0f), color),
                new PositionColored(new Vector3(1, -1, 0f), color),
            };

            return new ColoredPrimitive(PrimitiveTopology.TriangleList, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
        }

        /// <summary>
        /// Builds a five-point line strip tracing the same square's outline, with the last point
        /// repeating the first to close it.
        /// </summary>
        private PrimitiveBase CreateBoxPrimitive(Color color)
        {
            List<PositionColored> vertices = new List<PositionColored>()
            {
                new PositionColored(new Vector3(0f, -1, 0f), color),
                new PositionColored(new Vector3(0f, 0, 0f), color),
                new PositionColored(new Vector3(1, 0, 0f), color),
                new PositionColored(new Vector3(1, -1, 0f), color),
                new PositionColored(new Vector3(0, -1, 0f), color),
            };
            
            return new ColoredPrimitive(PrimitiveTopology.LineStrip, DX.Instance.CreateVertexBuffer(vertices), 0, vertices.Count);
        }
    }
}
