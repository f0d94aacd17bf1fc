using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>The plant (asset) tree edited in the tree designer and stored in the database.</summary>
    public class TreeDesignerTests
    {
        [Fact]
        public void LevelAddedInTheDesignerIsStoredAndOffersTheAssetTree()
        {
            using (var window = new MeasurementWindow())
            {
                var helper = (SqliteMeasurementHelper)window.Page.SqliteHelper;
                Assert.False(helper.HasPlanningLevels());
                string questionText = null;
                ViewerWindow.Answer((TreeDesignerDialog dialog) =>
                {
                    ViewerWindow.Find<ToolStrip>(dialog).SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(item => item.ToolTipText == Strings.TreeDesignerAddNodeToolTip).PerformClick();
                    // Mono closes a modal form as soon as a button sets its result, before the
                    // button's click handler saves; the question about unsaved changes that this
                    // raises is answered "No" (keep the dialog open), and the save then closes it.
                    ViewerWindow.Answer((FormMessage question) =>
                    {
                        questionText = ViewerWindow.Find<Label>(question).Single().Text;
                        ViewerWindow.Click(question, DialogResult.No);
                    });
                    ViewerWindow.Click(dialog, DialogResult.OK);
                });
                var editItem = ViewerWindow.Find<ToolStrip>(window.Tree).SelectMany(strip => strip.Items.OfType<ToolStripDropDownItem>()).SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == "toolStripMenuItemEditAssetTree");
                editItem.PerformClick();
                Application.DoEvents();

                Assert.True(helper.HasPlanningLevels());
                // The unsaved-changes question names the database it is about.
                Assert.Contains("su.db", questionText);
            }
        }

        [Fact]
        public void JobMapDraggedBesideATopLevelStaysInItsLevel()
        {
            using (var window = new MeasurementWindow())
            {
                NavigationTreeModel level = null, parent = null;
                ViewerWindow.Answer((TreeDesignerDialog dialog) =>
                {
                    ViewerWindow.Find<ToolStrip>(dialog).SelectMany(strip => strip.Items.Cast<ToolStripItem>()).First(item => item.ToolTipText == Strings.TreeDesignerAddNodeToolTip).PerformClick();
                    var lists = ViewerWindow.Find<TreeListView>(dialog).ToList();
                    var planning = lists.Single(list => ViewerWindow.Models(list).Any(model => model.Tag is NhPlanningLevel));
                    var devices = lists.First(list => list != planning);
                    level = ViewerWindow.Models(planning).Single(model => model.Tag is NhPlanningLevel);
                    var job = ViewerWindow.Models(devices).First(model => model.Tag is VhfJobInfo);
                    // The job dropped on the level becomes a map of it; the map is then dragged
                    // below the level, which is at root level, where no map can stand.
                    ViewerWindow.Drop(devices, planning, new[] { job }, level, DropTargetLocation.Item);
                    ViewerWindow.Drop(planning, planning, new[] { job }, level, DropTargetLocation.BelowItem);
                    parent = job.Parent;
                    ViewerWindow.Answer((FormMessage question) => ViewerWindow.Click(question, DialogResult.Yes));
                    ViewerWindow.Click(dialog, DialogResult.Cancel);
                });
                ViewerWindow.Find<ToolStrip>(window.Tree).SelectMany(strip => strip.Items.OfType<ToolStripDropDownItem>()).SelectMany(menu => menu.DropDownItems.Cast<ToolStripItem>()).Single(item => item.Name == "toolStripMenuItemEditAssetTree").PerformClick();
                Application.DoEvents();

                Assert.Same(level, parent);
                Assert.Empty(ViewerWindow.Errors);
            }
        }
    }
}
