using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    public class DatabasePageTests
    {
        [Fact]
        public void CharacteristicValueShowsItsTrendAndASelectedMeasurementItsSignalAndSpectrum()
        {
            using (var window = new MeasurementWindow())
            {
                Assert.Equal(window.Database.Times, window.Grid.Signals.Select(s => s.TimeStamp).OrderBy(t => t));
                Assert.Equal(3, Assert.Single(ViewerWindow.Shown(window.Trends).OfType<ITrend>()).Count);

                var signal = Assert.Single(ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>());
                Assert.Equal(ViewerDatabase.SampleCount, signal.Count);
                var spectrum = Assert.Single(ViewerWindow.Shown(window.Spectra).OfType<ISpectrum>());
                Assert.InRange(DiagramTests.Peak(spectrum, spectrum.YValue).Item1, ViewerDatabase.SineFrequency - 3, ViewerDatabase.SineFrequency + 3);
            }
        }

        [Fact]
        public void TrendRowDraggedNearTheLeftEdgeKeepsTheHeightItIsDraggedTo()
        {
            using (var window = new MeasurementWindow())
            {
                var row = ViewerWindow.Find<ElsaFen.Viewer.Viewer.UserControls.ResizePanel>(window.Page.TabPage).First(p => p.Dock == DockStyle.Top && p.Retractable);
                var grip = new Point(row.Width / 2, row.Height - 2);
                Cursor.Position = row.PointToScreen(grip);
                ViewerWindow.Raise(row, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, grip.X, grip.Y, 0));
                ViewerWindow.Raise(row, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 10, grip.Y - 40, 0));

                Assert.Equal(grip.Y - 40 + 2, row.Height);
            }
        }

        [Fact]
        public void TrendTimeAxisIsLabelledWithTheTrendsDates()
        {
            using (var window = new MeasurementWindow())
            {
                var trend = ViewerWindow.Shown(window.Trends).OfType<ITrend>().Single();
                var labels = (List<AxisLabel>)typeof(AxisBase).GetProperty("Labels", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(trend.CoordinateSystem.XAxis);

                Assert.NotEmpty(labels);
                Assert.All(labels, label => Assert.InRange(DateTime.Parse(label.Text, ResourceHelperBase.Culture).ToOADate(), trend.XValue(0) - 1, trend.XValue(trend.Count - 1) + 1));
            }
        }

        [Fact]
        public void EverySelectedMeasurementsRowShowsItsTimeStampOnScreen()
        {
            using (var window = new MeasurementWindow(2))
            {
                var list = ViewerWindow.Find<ObjectListView>(window.Grid).First();
                list.Refresh();
                Application.DoEvents();
                int column = list.Columns.Cast<OLVColumn>().Single(c => c.AspectName == "LocalTimeStamp").Index;

                Assert.Equal(2, list.SelectedObjects.Count);
                foreach (object model in list.SelectedObjects)
                {
                    Rectangle cell = list.RectangleToScreen(Rectangle.Intersect(list.ModelToItem(model).SubItems[column].Bounds, list.ClientRectangle));
                    cell.Inflate(-2, -2);
                    using (var bitmap = new Bitmap(cell.Width, cell.Height))
                    {
                        using (var graphics = Graphics.FromImage(bitmap))
                        {
                            graphics.CopyFromScreen(cell.Location, Point.Empty, cell.Size);
                        }

                        Assert.Contains(Enumerable.Range(0, cell.Width), x => bitmap.GetPixel(x, cell.Height / 2).GetBrightness() < 0.5);
                    }
                }
            }
        }

        [Fact]
        public void PreviewShownAgainWhileVisibleStillHidesAfterItsTime()
        {
            using (var preview = new PreviewForm())
            {
                var timer = (Timer)typeof(PreviewForm).GetField("timer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(preview);
                timer.Interval = 100;
                preview.ShowAtMousePosition(null);
                preview.ShowAtMousePosition(null);

                var shown = DateTime.Now;
                while (preview.Visible && DateTime.Now - shown < TimeSpan.FromSeconds(3))
                {
                    Application.DoEvents();
                }

                Assert.False(preview.Visible);
            }
        }
    }
}
