using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// The trends of a job: averaging, distribution diagram, filter, job visibility and the
    /// acknowledgement of an alarm, from the tree's menu and the trend diagram's tool bar.
    /// </summary>
    public class TrendTests
    {
        [Fact]
        public void AverageOfTheTrendIsDrawnWithTheOptionsChosen()
        {
            using (var window = new MeasurementWindow())
            {
                var trend = ViewerWindow.Shown(window.Trends).OfType<Trend>().Single();
                int primitives = trend.Primitives.Count;
                ViewerWindow.Command(window.Trends, "ViewerShowAverageValues");
                ViewerWindow.Command(window.Trends, "ViewerAveragingOptions");
                var form = Application.OpenForms.OfType<AveragingForm>().Single();
                ViewerWindow.Find<RadioButton>(form).Single(b => b.Name == "radioButtonValues").PerformClick();
                Application.DoEvents();

                Assert.Equal(PeriodType.Values, trend.AveragingOptions.PeriodType);
                Assert.Equal(primitives + 1, trend.Primitives.Count);
            }
        }

        [Fact]
        public void ReloadAppliesTheSavedAveragingOptions()
        {
            using (var window = new MeasurementWindow())
            {
                var trend = ViewerWindow.Shown(window.Trends).OfType<Trend>().Single();
                var saved = ElsaFen.Viewer.Viewer.Options.Options.Instance.AveragingOptions.AveragingOptions;
                saved[trend.Guid] = new AveragingOptions { PeriodType = PeriodType.Values };
                try
                {
                    ViewerWindow.Command(window.Trends, "ViewerAveragingOptions");
                    // The averaging form of an earlier window may still be open; this window's is the last.
                    var form = Application.OpenForms.OfType<AveragingForm>().Last();
                    ViewerWindow.Find<Button>(form).Single(b => b.Name == "svgButtonReload").PerformClick();
                    Application.DoEvents();

                    Assert.Equal(PeriodType.Values, trend.AveragingOptions.PeriodType);
                    Assert.True(ViewerWindow.Find<RadioButton>(form).Single(b => b.Name == "radioButtonValues").Checked);
                }
                finally
                {
                    saved.Remove(trend.Guid);
                }
            }
        }

        [Fact]
        public void AveragingFormOpenedAgainListsEachUnitOnce()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Command(window.Trends, "ViewerAveragingOptions");
                var form = Application.OpenForms.OfType<AveragingForm>().Last();
                var units = ViewerWindow.Find<ViewerCombobox>(form).Single();
                var rows = (Control)typeof(ViewerCombobox).GetField("panelItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(units);
                int count = rows.Controls.Count;
                ViewerWindow.Command(window.Trends, "ViewerAveragingOptions");

                Assert.NotEqual(0, count);
                Assert.Equal(count, rows.Controls.Count);
            }
        }

        [Fact]
        public void DistributionOfTwoTrendsOpensInItsTab()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Answer((DistributionSelectionForm dialog) =>
                {
                    var all = ViewerWindow.Find<ObjectListView>(dialog).Single(v => v.Name == "objectListViewAllTrends");
                    var trends = all.Objects.Cast<ITrend>().OrderBy(t => t.CharacValueName).ToList();
                    ViewerWindow.Drop(all, ViewerWindow.Find<ObjectListView>(dialog).Single(v => v.Name == "objectListViewXAxis"), trends.Take(1).ToList());
                    ViewerWindow.Drop(all, ViewerWindow.Find<ObjectListView>(dialog).Single(v => v.Name == "objectListViewYAxis"), trends.Skip(1).ToList());
                    dialog.DialogResult = DialogResult.OK;
                });
                ViewerWindow.Menu(window.Tree, "Job", "distributionDiagramMenuItem");

                Assert.Single(ViewerWindow.Find<Viewer<Distribution>>(window.Page.TabPage).SelectMany(v => ViewerWindow.Shown(v)));
            }
        }

        [Fact]
        public void DistributionPairsTheTrendsByTheirTimes()
        {
            double hour = 1 / 24.0, start = new DateTime(2024, 1, 1).ToOADate();
            var x = new Trend { XValues = new[] { 0, 1, 2, 3 }.Select(h => start + h * hour).ToArray(), YValues = new double[] { 1, 2, 3, 4 } };
            var y = new Trend { XValues = new[] { 0.5, 1, 1.5, 2, 2.5, 3 }.Select(h => start + h * hour).ToArray(), YValues = new double[] { 10, 20, 30, 40, 50, 60 } };
            y.PreAlarm = y.MainAlarm = new double[6];
            var distribution = new DistributionTrend();

            Assert.True(distribution.LoadData(x, y, new System.Collections.Generic.List<DistributionFilterModel>(), start, start + 1));
            Assert.Equal(new double[] { 20, 40, 60 }, Enumerable.Range(0, distribution.Count).Select(distribution.YValue));
        }

        [Fact]
        public void TrendsFilteredOpenInTheirTab()
        {
            using (var window = new MeasurementWindow())
            {
                int before = ViewerWindow.Find<Viewer<ITrend>>(window.Page.TabPage).Count();
                ViewerWindow.Answer((TrendFilterForm dialog) =>
                {
                    foreach (var model in dialog.TrendsToFilter)
                    {
                        model.Filter = true;
                    }

                    dialog.DialogResult = DialogResult.OK;
                });
                ViewerWindow.Menu(window.Tree, "Job", "filterTrendsToolStripMenuItem");

                var filtered = ViewerWindow.Find<Viewer<ITrend>>(window.Page.TabPage).ToList();
                Assert.Equal(before + 1, filtered.Count);
                Assert.Equal(3, ViewerWindow.Shown(filtered.Last()).OfType<ITrend>().Single(t => t.CharacValueName == "RMS").Count);
            }
        }

        [Fact]
        public void StartDateEditedInTheFilterIsTakenFirstAndAfterResets()
        {
            using (var window = new MeasurementWindow())
            {
                var starts = new System.Collections.Generic.List<double>();
                double expected = 0;
                ViewerWindow.Answer((TrendFilterForm dialog) =>
                {
                    var filter = ViewerWindow.Find<FilterControl>(dialog).Single();
                    var picker = ViewerWindow.Find<DateTimePicker>(ViewerWindow.Find<DoubleInputBox>(filter).Single(b => b.Name == "doubleInputBoxStartDate")).Single();
                    expected = dialog.FilterSettings.MinimumDate.AddMinutes(1).ToOADate();
                    picker.Value = picker.Value.AddMinutes(1);
                    starts.Add(dialog.FilterSettings.StartDate);
                    // The second reset finds the box already at the minimum.
                    var reset = ViewerWindow.Find<Button>(filter).Single(b => b.Name == "buttonResetStartDate");
                    reset.PerformClick();
                    reset.PerformClick();
                    picker.Value = picker.Value.AddMinutes(1);
                    starts.Add(dialog.FilterSettings.StartDate);
                    dialog.DialogResult = DialogResult.Cancel;
                });
                ViewerWindow.Menu(window.Tree, "Job", "filterTrendsToolStripMenuItem");

                Assert.Equal(new[] { expected, expected }, starts);
            }
        }

        [Fact]
        public void AlarmAcknowledgedOnTheDevice()
        {
            using (var window = new MeasurementWindow())
            {
                var device = ViewerWindow.Models(ViewerWindow.Find<TreeListView>(window.Tree).First()).First();
                Assert.Equal(AlarmStatusDevice.MainAlarm, device.Alarm);
                ViewerWindow.Answer((FormMessage dialog) => ViewerWindow.Click(dialog, DialogResult.Yes));
                ViewerWindow.Menu(window.Tree, device.Text, Strings.MenuAcknowledgeAlarms);

                Assert.Equal(AlarmStatusDevice.NoAlarm, ViewerWindow.Models(ViewerWindow.Find<TreeListView>(window.Tree).First()).First().Alarm);
            }
        }

        [Fact]
        public void AlarmAcknowledgedThroughTheAcknowledgementFormByItsShortcut()
        {
            using (var window = new MeasurementWindow())
            {
                var list = ViewerWindow.Find<TreeListView>(window.Tree).First();
                var row = list.ModelToItem(ViewerWindow.Models(list).First()).Bounds;
                ViewerWindow.Raise(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, row.X + 40, row.Y + 2, 0));
                ViewerWindow.Answer((AcknowledgementAlarmForm form) =>
                {
                    ViewerWindow.Answer((FormMessage dialog) => ViewerWindow.Click(dialog, DialogResult.Yes));
                    ViewerWindow.Click(form, DialogResult.OK);
                });
                ViewerWindow.Press(list, Keys.Control | Keys.Alt | Keys.S);

                Assert.Equal(AlarmStatusDevice.NoAlarm, ViewerWindow.Models(list).First().Alarm);
            }
        }
    }
}
