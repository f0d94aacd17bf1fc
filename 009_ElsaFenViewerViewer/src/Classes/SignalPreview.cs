/*
 * Lays out preview signals in a grid of fixed-size cells and renders each cell's two caption lines
 * and signal plot into one Direct3D view. AddSignal prepares a signal and recomputes the grid
 * size, and CalculateSize derives rows, columns and pixel size. Render relies on those values, so
 * the size must be recalculated after the signal list changes. The preview owns the added signals
 * and disposes them when cleared.
 */
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Interfaces;
using SharpDX;
using SharpDX.DirectWrite;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class SignalPreview
    {
        #region Members

        #region Class based

        #endregion

        #region Instance

        private const int CellWidth = 320;
        private const int SignalHeight = 64;
        private const int InnerCellOffset = 4;
        /// <summary>
        /// Plot width inside a cell: CellWidth minus twice InnerCellOffset.
        /// </summary>
        private const int SignalWidth = 312;
        private readonly int cellHeight;
        private int rows;
        private int columns;
        private readonly List<IBaseData> signals = new List<IBaseData>();

        #endregion

        #endregion Members

        #region Construction

        public SignalPreview()
        {
            // Leaves room for two text lines above the plot; with a font height of 15.4 the row is
            // 64 + 2 * 15 = 94 pixels.
            cellHeight = (int)(SignalHeight + 2d * Math.Round(DX.Instance.FontHeight));
            Width = 1;
            Height = 1;
        }

        #endregion

        #region Methods

        #region Class based methods

        #endregion

        #region Instance methods

        #region Public methods

        #region Properties

        public int Width { get; private set; }

        public int Height { get; private set; }

        public int Count
        {
            get
            {
                return signals.Count;
            }
        }

        internal List<IBaseData> Signals
        {
            get
            {
                return signals;
            }
        }

        #endregion

        /// <summary>
        /// Width and Height are not recomputed here, so they keep the last grid size until
        /// AddSignal or CalculateSize runs.
        /// </summary>
        public void ClearSignals()
        {
            foreach (var signal in signals)
            {
                signal.Dispose();
            }
            signals.Clear();
        }

        public void AddSignal(IBaseData signal)
        {
            // A null signal is skipped, but the size is still recalculated.
            if (signal != null)
            {
                signal.PrepareVerticesForPreview();
                signals.Add(signal);
            }

            CalculateSize();
        }

        public void Render()
        {
            DX.Instance.ClearDevice(SharpDX.Color.White);
            // Clip space spans 2 units across the viewport, so a pixel size p becomes 2p / Width
            // horizontally and 2p / Height vertically.
            var cellNormalizeWidth = (2f * CellWidth) / Width;
            var cellNormalizeHeight = 2f * (cellHeight + InnerCellOffset) / Height;
            var x = -1f + (2f * InnerCellOffset) / Width;
            // The first plot starts one inset right of the left edge and one cell height below the
            // top; realx and realy are pixel positions for the caption text.
            var y = 1f - 2f * cellHeight / Height;
            var realy = 0;
            var realx = 2;

            DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);
            DX.Instance.SetViewPort(Width, Height);
            for (var i = 0; i < rows; i++)
            {
                for (var j = 0; j < columns; j++)
                {
                    DX.Instance.CommentRenderer.RenderBackGround(new Vector3(cellNormalizeWidth, cellNormalizeHeight, 0), new Vector3(-1f + cellNormalizeWidth * j, 1f - cellNormalizeHeight * i, 0f));
                }
            }
            if (signals.Count > 0)
            {
                var counter = 0;
                foreach (var signal in signals)
                {
                    DX.Instance.BoldText(new RectangleF(realx, realy, CellWidth, DX.Instance.FontHeight), signal.PreviewText1, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.Black);
                    DX.Instance.Text(new RectangleF(realx + 4, realy + DX.Instance.FontHeight, 316, DX.Instance.FontHeight), signal.PreviewText2, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.Black);
                    // 624 and 128 are twice SignalWidth and SignalHeight, turning the plot's pixel
                    // size into clip-space scale.
                    DX.Instance.SetWorldMatrix(Matrix.Scaling(624f / Width, 128f / Height, 0), Matrix.Translation(x, y, 0));

                    signal.Render(false);

                    // Moves to the next row after the last column; with 3 columns this happens
                    // after the signals at counter 2, 5, 8 and so on.
                    if (columns == 1 || (counter > 0 && ((counter + 1) % columns == 0)))
                    {
                        y -= cellNormalizeHeight;
                        x = -1f + (2f * InnerCellOffset) / Width;
                        realx = 2;
                        realy += cellHeight + InnerCellOffset;
                    }
                    else
                    {
                        x += cellNormalizeWidth;
                        realx += CellWidth;
                    }
                    counter++;
                }
                x = -1f + cellNormalizeWidth;
                y = 1f - cellNormalizeHeight;
                // Grid lines are drawn after the plots so they lie on top: one vertical line at
                // each column's right edge and one horizontal line at each row's lower edge.
                for (var i = 0; i < columns; i++)
                {
                    DX.Instance.CommentRenderer.RenderVerticalLine(new Vector3(1f), new Vector3(x, 0, 0f));
                    x += cellNormalizeWidth;
                }
                for (var i = 0; i < rows; i++)
                {
                    DX.Instance.CommentRenderer.RenderHorizontalLine(new Vector3(1f), new Vector3(0, y, 0f));
                    y -= cellNormalizeHeight;
                }
            }
            else
            {
                DX.Instance.BoldText(new RectangleF(realx, realy, CellWidth, DX.Instance.FontHeight), Strings.HintNoViewerData, TextAlignment.Leading, ParagraphAlignment.Near, SharpDX.Color.Black);
            }
        }

        public void CalculateSize()
        {
            // Columns grow with the base-2 logarithm of the count, with at least one: 8 signals
            // give 3 columns and ceil(8 / 3) = 3 rows, 5 give 2 columns and 3 rows, and 1 gives a
            // single cell.
            columns = Math.Max(1, (int)Math.Truncate(Math.Log(signals.Count, 2)));
            rows = Math.Max(1, (int)Math.Ceiling((float)signals.Count / columns));
            Width = columns * CellWidth;
            Height = rows * (cellHeight + InnerCellOffset);
        }

        #endregion Public methods

        #region Private methods

        #endregion Private methods

        #endregion Instance methods

        #endregion Methods
    }
}
