using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>Comments on a measurement: added in the comments window, kept with the database.</summary>
    public class CommentTests
    {
        [Fact]
        public void CommentAddedToATimeSignalIsThereWhenTheDatabaseOpensAgain()
        {
            ViewerDatabase database;
            using (var window = new MeasurementWindow())
            {
                database = window.Database;
                Assert.Equal(1, AddComment(window).CommentCount);
            }

            using (var window = new MeasurementWindow(1, database))
            {
                var signal = ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>().Single();
                Assert.Single(signal.Comments);
            }
        }

        [Fact]
        public void CommentBoxShowsTheCommentedValuesAndTheText()
        {
            using (var window = new MeasurementWindow())
            {
                AddComment(window);
                var comment = ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>().Single().Comments.Single();
                using (Bitmap box = DX.Instance.CopyTextureToBitmap(comment.Texture.Texture, comment.TextureSize.Width, comment.TextureSize.Height, PixelFormat.Format32bppArgb))
                {
                    // The values' two lines lie in the box's top 28 pixels, the text from 32 on;
                    // both are black on the box's light background.
                    Assert.True(DarkPixels(box, 2, 28) > 40);
                    Assert.True(DarkPixels(box, 33, 46) > 20);
                }
            }
        }

        [Fact]
        public void DatasetCommentEditedInOneWindowReachesTheSameMeasurementInAnother()
        {
            using (var first = new MeasurementWindow(2))
            using (var second = new MeasurementWindow(2, first.Database))
            {
                // The dataset comment of the current time signal is typed into the first window's
                // grid; with the comments window open, the user then turns to the other signal.
                IBaseData current = first.TimeSignals.GetPlugin<PresenterPlugin>().CurrentSignal;
                var grid = ViewerWindow.Find<ObjectListView>(first.Grid).First();
                grid.EditSubItem(grid.ModelToItem(first.Grid.Signals.Single(row => row.Guid == current.Guid)), grid.Columns.IndexOf(grid.AllColumns.Single(c => c.AspectName == "Comment")));
                ViewerWindow.Find<TextBox>(grid).Single().Text = "Bearing noise";
                grid.FinishCellEdit();
                ViewerWindow.Command(first.TimeSignals, "ViewerComments");
                var signals = ViewerWindow.Find<ToolStrip>(ViewerWindow.Find<TopBar>(first.TimeSignals).Single()).Single().Items.OfType<ToolStripComboBox>().First();
                signals.SelectedIndex = 1 - signals.SelectedIndex;
                Application.DoEvents();

                Assert.Equal("Bearing noise", ViewerWindow.Shown(second.TimeSignals).Single(s => s.Guid == current.Guid).DatasetComment);
            }
        }

        [Fact]
        public void CommentAddedInOneWindowIsPlacedAsThereInAnother()
        {
            using (var first = new MeasurementWindow())
            using (var second = new MeasurementWindow(1, first.Database))
            {
                AddComment(first);
                var comment = ViewerWindow.Shown(first.TimeSignals).Single().Comments.Single();
                var copy = ViewerWindow.Shown(second.TimeSignals).Single().Comments.Single();

                Assert.Equal(comment.TipLocation, copy.TipLocation);
                Assert.Equal(comment.RectLocation, copy.RectLocation);
            }
        }

        [Fact]
        public void CommentMovedInOneWindowHasItsTipMovedInAnother()
        {
            using (var first = new MeasurementWindow())
            using (var second = new MeasurementWindow(1, first.Database))
            {
                CommentsControl comments = AddComment(first);
                var comment = ViewerWindow.Shown(first.TimeSignals).Single().Comments.Single();
                // The user types 10 ms into the comment's X box and leaves it.
                var x = ViewerWindow.Find<TextBox>(ViewerWindow.Find<DoubleInputBox>(comments).Single()).Single();
                x.Text = comment.Signal.CoordinateSystem.XAxis.ScaleValue(0.01).ToString(CultureInfo.CurrentCulture);
                ViewerWindow.Raise(x, "OnLeave", EventArgs.Empty);

                Assert.Equal(0.01, comment.Values.X, 6);
                Assert.Equal(comment.TipLocation, ViewerWindow.Shown(second.TimeSignals).Single().Comments.Single().TipLocation);
            }
        }

        [Fact]
        public void CommentDeletedInOneWindowIsGoneFromAnother()
        {
            using (var first = new MeasurementWindow())
            using (var second = new MeasurementWindow(1, first.Database))
            {
                CommentsControl comments = AddComment(first);
                ViewerWindow.Find<Button>(comments).Single(button => button.Name == "buttonDeleteComments").PerformClick();
                Application.DoEvents();

                Assert.Empty(ViewerWindow.Shown(first.TimeSignals).Single().Comments);
                Assert.Empty(ViewerWindow.Shown(second.TimeSignals).Single().Comments);
            }
        }

        /// <summary>Adds a comment to the time signal in the comments window.</summary>
        private static CommentsControl AddComment(MeasurementWindow window)
        {
            ViewerWindow.Command(window.TimeSignals, "ViewerComments");
            var comments = Application.OpenForms.OfType<CommentsControl>().Single();
            ViewerWindow.Find<Button>(comments).Single(button => button.Name == "buttonAddComment").PerformClick();
            Application.DoEvents();
            return comments;
        }

        private static int DarkPixels(Bitmap box, int top, int bottom)
        {
            int count = 0;
            for (int y = top; y < bottom; y++)
            {
                for (int x = 4; x < 116; x++)
                {
                    Color pixel = box.GetPixel(x, y);
                    count += pixel.A > 128 && pixel.R < 100 && pixel.G < 100 && pixel.B < 100 ? 1 : 0;
                }
            }

            return count;
        }
    }
}
