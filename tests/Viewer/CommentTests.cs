using System.Linq;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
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
                ViewerWindow.Command(window.TimeSignals, "ViewerComments");
                var comments = Application.OpenForms.OfType<CommentsControl>().Single();
                ViewerWindow.Find<Button>(comments).Single(button => button.Name == "buttonAddComment").PerformClick();
                Application.DoEvents();

                Assert.Equal(1, comments.CommentCount);
            }

            using (var window = new MeasurementWindow(1, database))
            {
                var signal = ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>().Single();
                Assert.Single(signal.Comments);
            }
        }
    }
}
