/*
 * A panel with a checkbox that turns on a date filter control, and a hide button. The owner reads
 * StartDate, EndDate and FilterEnabled from it. Init passes TrendRanges to the filter control only
 * while filtering is off. Calling Init while filtering is on leaves the filter control untouched.
 * The hide button calls whatever Close delegate the owner has set.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    public partial class DeviceTreeFilterControl : UserControlGlobalization
    {
        public DeviceTreeFilterControl()
        {
            InitializeComponent();
            // Matches the checkbox, which starts unchecked. After this, only
            // OnCheckBoxEnableFiltersCheckedChanged changes the enabled state.
            filterControl.Enabled = false;
        }

        public Func<Guid, TrendDisplayContainer> GetTrendDisplayContainer { get; set; } 
        public Dictionary<Guid, Tuple<double, double>> TrendRanges { get; set; }

        public double StartDate => filterControl.StartDate;

        public double EndDate => filterControl.EndDate;

        public bool FilterEnabled => checkBoxEnableFilters.Checked;
        public Action Close { get; set; }

        public void Init()
        {
            if (!FilterEnabled)
            {
                filterControl.Init(TrendRanges);
            }
        }

        protected override void SetResources()
        {
            base.SetResources();
            checkBoxEnableFilters.Text = Strings.ViewerActivateFilter;
            buttonHide.Image = ImageResourceHelper.GetCloseButtonUpResourceImage();
        }

        private void OnCheckBoxEnableFiltersCheckedChanged(object sender, EventArgs e)
        {
            filterControl.Enabled = checkBoxEnableFilters.Checked;
        }

        /// <summary>
        /// Does nothing when no Close delegate has been assigned.
        /// </summary>
        private void OnButtonHideClick(object sender, EventArgs e) => Close?.Invoke();
    }
}
