using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Wave.Gui;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.TabControl;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    public class ViewerStartTests
    {
        [Fact]
        public void ExampleStartOpensTheWindowWithADatabasePageAndAFilePage()
        {
            var database = ViewerDatabase.Create();

            using (var form = ViewerWindow.Open(database.File))
            {
                var pages = ViewerWindow.Find<TabControlEx>(form).First();
                Assert.Equal(new[] { "Page 1", "Page 2" }, pages.GetTabNames());
                Assert.Same(pages.TabPages[1], pages.SelectedTab);
                Assert.Single(ViewerWindow.Find<FileNavigationTree>(pages.TabPages[1]));

                pages.SelectedIndex = 0;
                Application.DoEvents();
                var texts = ViewerWindow.Find<TreeListView>(pages.TabPages[0]).SelectMany(ViewerWindow.Models).Select(model => model.Text).ToList();
                Assert.Contains("Pump - 00:07:5B:00:11:22", texts);
                Assert.Contains("RMS", texts);

                form.Close();
            }
        }

        [Fact]
        public void NewDatabasePageAskedForAtThePageLimitAddsNothing()
        {
            using (var form = ViewerWindow.Open())
            {
                var engine = ViewerWindow.Find<ViewerEngine>(form).Single();
                engine.MaxPages = engine.PageCount;
                ViewerWindow.Answer<ChooseViewerTypeForm>(dialog => ViewerWindow.Click(dialog, DialogResult.OK));

                engine.NewPageRequested();

                Assert.Equal(engine.MaxPages, engine.PageCount);
                form.Close();
            }
        }
    }
}
