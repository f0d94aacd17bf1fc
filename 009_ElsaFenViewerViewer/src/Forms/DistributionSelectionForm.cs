/*
 * Lets the user build a distribution diagram by dragging trends between three list views: a pool
 * of all trends, a Y-axis list that takes several trends and an X-axis list that takes one.
 * LoadAllTrends must run before the dialog is shown. It removes alarm trends, fills the pool, sets
 * up the filter control and adds a range filter for each additional channel. Every drop moves the
 * dragged models and rechecks whether OK may be enabled. After ShowModalDialog returns, callers
 * read the axis trends and the filter dates converted to UTC.
 */
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.SmartUtility.Data;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public partial class DistributionSelectionForm : NuFormGlobalization, IDistributionSelectionForm
    {
        public DistributionSelectionForm()
        {
            InitializeComponent();
            MakeBorderless();
        }

        public List<ITrend> AllTrends { get; private set; }

        public List<ITrend> YAxisTrends
        {
            get
            {
                // A new list is built on each read, so changing it does not change the list view;
                // it is empty when the view holds no objects.
                var trends = new List<ITrend>();
                if (objectListViewYAxis.Objects != null)
                {
                    foreach (ITrend trend in objectListViewYAxis.Objects)
                    {
                        trends.Add(trend);
                    }
                }
                return trends;
            }
        }

        /// <summary>
        /// Null when the X-axis list is empty; XAxisCanDrop keeps that list at one item at most.
        /// </summary>
        public ITrend XAxisTrend => objectListViewXAxis.Objects.Cast<ITrend>().ToArray().FirstOrDefault();

        public List<DistributionFilterModel> Filter { get; private set; }

        public double StartDate
        {
            get
            {
                // convert local to utc time
                var date = DateTime.FromOADate(filterControl.FilterSettings.StartDate);
                // FromOADate gives an unspecified kind, which ToUniversalTime treats as local; at
                // UTC+1, 12:00 becomes 11:00.
                date = date.ToUniversalTime();
                return date.ToOADate();
            }
        }

        public double EndDate
        {
            get
            {
                // convert local to utc time
                var date = DateTime.FromOADate(filterControl.FilterSettings.EndDate);
                date = date.ToUniversalTime();
                return date.ToOADate();
            }
        }

        public DialogResult ShowModalDialog()
        {
            return ShowDialog();
        }

        public void LoadAllTrends(List<ITrend> sourceTrends)
        {
            // rm alarm trends
            for (var i = sourceTrends.Count - 1; i >= 0; i--)
            {
                // Walking backwards keeps the remaining indices valid after a removal; the
                // caller's list is changed in place.
                if (sourceTrends[i] is SmartUtilityAlarmTrend)
                {
                    sourceTrends.Remove(sourceTrends[i]);
                }
            }

            // Clearing both axes on reload keeps a trend from showing up in the pool and on an
            // axis at once.
            objectListViewXAxis.ClearObjects();
            objectListViewYAxis.ClearObjects();

            AllTrends = new List<ITrend>();
            AllTrends.AddRange(sourceTrends);

            objectListViewAllTrends.SetObjects(AllTrends);

            // filter
            filterControl.Init(new FilterSettings(AllTrends));

            // The designer leaves FilterSettings null, so this must follow the Init call, because
            // it adds to those settings.
            CheckAndSetAdditionalChannels(AllTrends);

            // Both axes were just cleared, so this turns OK off.
            UpdateActions();
        }

        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerCreateDistributionDiagram;

            olvColumnText.Text = Strings.ViewerTrends;
            olvColumnXAxis.Text = Strings.ViewerXAxis;
            olvColumnYAxis.Text = Strings.ViewerYAxis;
            infoControl.TextResource = "ViewerInfoCreateDistributionDiagram";

        }

        private void CheckAndSetAdditionalChannels(List<ITrend> allTrends)
        {
            Filter = new List<DistributionFilterModel>();

            foreach (var trend in allTrends)
            {
                // Only additional channels get a filter, whose range starts at the trend's MinY
                // and MaxY.
                if (trend is AdditionalChannel)
                {
                    var filter = new DistributionFilterModel()
                    {
                        Text = trend.CharacValueName,
                        Trend = trend,
                        Minimum = trend.MinY,
                        Maximum = trend.MaxY
                    };

                    filterControl.FilterSettings.Filters.Add(filter);
                }
            }
        }

        private void UpdateActions()
        {
            // OK needs at least one Y trend, one X trend and valid filter input.
            okCancelDistributionSelectionForm.EnableButtonOk =
                objectListViewYAxis.Items.Count > 0 &&
                objectListViewXAxis.Items.Count > 0 &&
                filterControl.HasValidInput;
        }

        private void CanDrop(object sender, ModelDropEventArgs e)
        {
            // Only data dragged from an ObjectListView is accepted, and only as a move; any other
            // drag shows no-drop.
            if (e.DataObject is OLVDataObject || e.DataObject is IEnumerable<OLVDataObject>)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void ModelsDropped(object sender, ModelDropEventArgs e)
        {
            // move objects
            e.SourceListView.RemoveObjects(e.SourceModels);
            // Removing before adding means a drop onto its own list moves the items to the end.
            e.ListView.AddObjects(e.SourceModels);

            // refresh
            e.RefreshObjects();

            UpdateActions();
        }

        private void XAxisCanDrop(object sender, ModelDropEventArgs e)
        {
            // Dragging two trends onto an empty X axis is refused, as is any drop once it already
            // holds a trend.
            if (objectListViewXAxis.Items.Count > 0 ||
                e.SourceModels?.Count > 1)
            {
                e.Effect = DragDropEffects.None;
            }
            else
            {
                CanDrop(sender, e);
            }
        }
    }
}
