using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    public class DatabasePageTests
    {
        [Fact]
        public void CharacteristicValueShowsItsTrendAndASelectedMeasurementItsSignalAndSpectrum()
        {
            var database = ViewerDatabase.Create();
            using (var form = ViewerWindow.Open(database.File))
            {
                var page = ViewerWindow.Page<SmartCheckPage>(form);
                var tree = ViewerWindow.Find<TreeControl>(page.TabPage).Single();
                var rms = ViewerWindow.Models(ViewerWindow.Find<TreeListView>(tree).First()).Single(m => m.Text == "RMS");

                tree.ScrollIntoView(rms);
                tree.SelectStructure(rms, Keys.None);
                Application.DoEvents();

                var grid = ViewerWindow.Find<GridControl>(page.TabPage).Single();
                Assert.Equal(database.Times, grid.Signals.Select(s => s.TimeStamp).OrderBy(t => t));
                var trends = ViewerWindow.Find<Viewer<ITrend>>(page.TabPage).First().GetPlugin<PresenterPlugin>().SignalContainer;
                Assert.Equal(3, Assert.Single(trends.OfType<ITrend>()).Count);

                ViewerWindow.Find<ObjectListView>(grid).First().SelectedObject = grid.Signals[0];
                Application.DoEvents();

                var signal = Assert.Single(ViewerWindow.Find<Viewer<ITimeSignal>>(page.TabPage).First().GetPlugin<PresenterPlugin>().SignalContainer.OfType<ITimeSignal>());
                Assert.Equal(ViewerDatabase.SampleCount, signal.Count);
                var spectrum = Assert.Single(ViewerWindow.Find<Viewer<ISpectrum>>(page.TabPage).First().GetPlugin<PresenterPlugin>().SignalContainer.OfType<ISpectrum>());
                int peak = Enumerable.Range(1, spectrum.Count - 1).OrderByDescending(spectrum.YValue).First();
                Assert.InRange(spectrum.XValue(peak), ViewerDatabase.SineFrequency - 3, ViewerDatabase.SineFrequency + 3);
                form.Close();
            }
        }
    }
}
