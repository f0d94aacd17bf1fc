using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// The viewer window on a database made by <see cref="ViewerDatabase"/>, its value "RMS"
    /// chosen in the tree and its measurements chosen in the grid, as a user does: the trend, time
    /// signal and spectrum diagrams then show them.
    /// </summary>
    internal sealed class MeasurementWindow : IDisposable
    {
        public MeasurementWindow(int measurements = 1, ViewerDatabase database = null)
        {
            Database = database ?? ViewerDatabase.Create();
            Form = ViewerWindow.Open(Database.File);
            Page = ViewerWindow.Page<SmartCheckPage>(Form);
            Tree = ViewerWindow.Find<TreeControl>(Page.TabPage).Single();
            var rms = ViewerWindow.Models(ViewerWindow.Find<TreeListView>(Tree).First()).Single(m => m.Text == "RMS");
            Tree.ScrollIntoView(rms);
            Tree.SelectStructure(rms, Keys.None);
            Application.DoEvents();
            Grid = ViewerWindow.Find<GridControl>(Page.TabPage).Single();
            ViewerWindow.Find<ObjectListView>(Grid).First().SelectedObjects = Grid.Signals.Take(measurements).ToList();
            Application.DoEvents();
        }

        public ViewerDatabase Database { get; }

        public SmartUtilityViewerForm Form { get; }

        public SmartCheckPage Page { get; }

        public TreeControl Tree { get; }

        public GridControl Grid { get; }

        public Viewer<ITimeSignal> TimeSignals => ViewerWindow.Find<Viewer<ITimeSignal>>(Page.TabPage).First();

        public Viewer<ISpectrum> Spectra => ViewerWindow.Find<Viewer<ISpectrum>>(Page.TabPage).First();

        public Viewer<ITrend> Trends => ViewerWindow.Find<Viewer<ITrend>>(Page.TabPage).First();

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Xunit.Assert.Empty(ViewerWindow.Errors);
        }
    }
}
