/*
 * Lets the user narrow a time range over a set of trends with a start date box and an end date
 * box. Init scans the trends' x-ranges, which are OLE Automation dates. It stores whole-second
 * bounds, converted to local time, in minimumDate and maximumDate and fills both boxes. Until Init
 * runs, both bounds are default(DateTime). Edits are checked against those bounds, and the reset
 * buttons restore them; both paths then call Filterchanged. StartDate and EndDate hand the chosen
 * range back as UTC OA dates.
 */
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase
{
    public class DateFilterControl : UserControlGlobalization
    {
        public DateFilterControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Invoked after every reset click and after every edit of either box, including edits that
        /// the bound check marks as not accepted.
        /// </summary>
        public Action Filterchanged { get; set; }

        /// <summary>
        /// The box holds local time. FromOADate yields an unspecified-kind DateTime, which
        /// ToUniversalTime treats as local, so the returned OA date is the UTC equivalent.
        /// </summary>
        public double StartDate 
        { 
            get
            {
                DateTime datetime = DateTime.FromOADate(doubleInputBoxStartDate.Value).ToUniversalTime();
                return datetime.ToOADate();
            }
        }

        public double EndDate 
        { 
            get 
            {
                DateTime datetime = DateTime.FromOADate(doubleInputBoxEndDate.Value).ToUniversalTime();
                return datetime.ToOADate();
            }
        }

        /// <summary>
        /// Local-time bounds computed by Init; they feed both the edit checks and the reset
        /// buttons.
        /// </summary>
        private DateTime minimumDate;
        private DateTime maximumDate;

        /// <summary>
        /// trends must not be null, because Count is read first. maximumDate starts at
        /// DateTime.MinValue and minimumDate near DateTime.MaxValue, so each trend's MaxX and MinX
        /// can replace them during the scan.
        /// </summary>
        public void Init(List<ITrend> trends) 
        {
            maximumDate = DateTime.MinValue;
            this.minimumDate = DateTime.MaxValue.AddYears(-1).AddDays(-1);

            if (trends.Count > 0)
            {
                foreach (ITrend trend in trends)
                {
                    if (DateTime.FromOADate(trend.MinX) < minimumDate)
                    {
                        this.minimumDate = DateTime.FromOADate(trend.MinX);
                    }

                    if (DateTime.FromOADate(trend.MaxX) > maximumDate)
                    {
                        this.maximumDate = DateTime.FromOADate(trend.MaxX);
                    }
                }

                // Drops sub-second ticks. A MinX of 08:30:10.400 becomes 08:30:10, and a MaxX of
                // 12:00:05.750 becomes 12:00:05, then 12:00:06 after the added second. The end
                // bound therefore lies strictly after the last sample.
                minimumDate = minimumDate.AddTicks(-(minimumDate.Ticks % (TimeSpan.TicksPerSecond)));
                maximumDate = maximumDate.AddTicks(-(maximumDate.Ticks % (TimeSpan.TicksPerSecond)));
                maximumDate = maximumDate.AddSeconds(1);
                // ToLocalTime treats the unspecified kind from FromOADate as UTC, so trend values
                // are read as UTC and shown as local time.
                minimumDate = minimumDate.ToLocalTime();
                maximumDate = maximumDate.ToLocalTime();
                doubleInputBoxStartDate.Value = minimumDate.ToOADate();
                doubleInputBoxEndDate.Value = maximumDate.ToOADate();

            }
            else
            {
                // With no trends the range is as wide as possible. The end takes the high sentinel
                // and the start becomes DateTime.MinValue, so the edit checks accept nearly any
                // date.
                maximumDate = minimumDate;
                minimumDate = DateTime.MinValue;
            }

            doubleInputBoxStartDate.Value = minimumDate.ToOADate();
            doubleInputBoxEndDate.Value = maximumDate.ToOADate();
        }

        /// <summary>
        /// Same computation as the list overload, with Item1 as a trend's start and Item2 as its
        /// end. A null dictionary is allowed: the boxes then get the untouched sentinels, with the
        /// start near DateTime.MaxValue and the end at DateTime.MinValue.
        /// </summary>
        public void Init(Dictionary<Guid, Tuple<double, double>> trends)
        {
            maximumDate = DateTime.MinValue;
            this.minimumDate = DateTime.MaxValue.AddYears(-1).AddDays(-1);

            if (trends != null)
            {
                if (trends.Count > 0)
                {
                    foreach (KeyValuePair<Guid, Tuple<double, double>> trend in trends)
                    {
                        if (DateTime.FromOADate(trend.Value.Item1) < minimumDate)
                        {
                            this.minimumDate = DateTime.FromOADate(trend.Value.Item1);
                        }

                        if (DateTime.FromOADate(trend.Value.Item2) > maximumDate)
                        {
                            this.maximumDate = DateTime.FromOADate(trend.Value.Item2);
                        }
                    }

                    minimumDate = minimumDate.AddTicks(-(minimumDate.Ticks % (TimeSpan.TicksPerSecond)));
                    maximumDate = maximumDate.AddTicks(-(maximumDate.Ticks % (TimeSpan.TicksPerSecond)));
                    maximumDate = maximumDate.AddSeconds(1);
                    minimumDate = minimumDate.ToLocalTime();
                    maximumDate = maximumDate.ToLocalTime();
                    doubleInputBoxStartDate.Value = minimumDate.ToOADate();
                    doubleInputBoxEndDate.Value = maximumDate.ToOADate();

                }
                else
                {
                    maximumDate = minimumDate;
                    minimumDate = DateTime.MinValue;
                }
            }

            doubleInputBoxStartDate.Value = minimumDate.ToOADate();
            doubleInputBoxEndDate.Value = maximumDate.ToOADate();
        }

        /// <summary>
        /// Both reset icons are rendered square at ScaleX(18), so they follow display scaling.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            
            int height = ScaleX(18);
            Text = Strings.ViewerFilterTrends;
            labelStartDate.Text = Strings.ViewerLabelStartDate + ":";
            labelStartDate.Visible = true;
            labelEndDate.Text = Strings.ViewerLabelEndDate + ":";
            buttonResetStartDate.Image = (System.Drawing.Image)ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), height, height);
            buttonResetStartDate.FlatAppearance.BorderSize = 0;
            toolTip.SetToolTip(buttonResetStartDate, Strings.ViewerResetToMeasuredValue);

            buttonResetEndDate.Image = (System.Drawing.Image)ImageResourceHelper.GetSvg(ImageResourceHelper.Undo24dpResourceName(), height, height);
            buttonResetEndDate.FlatAppearance.BorderSize = 0;
            toolTip.SetToolTip(buttonResetEndDate, Strings.ViewerResetToMeasuredValue);

            controlContainerDateFilter.Text = Strings.ViewerDateFilter;
        }

        /// <summary>
        /// Puts the start box back to the lower bound from Init and notifies listeners.
        /// </summary>
        private void OnButtonResetStartDateClick(object sender, EventArgs e)
        {
            doubleInputBoxStartDate.Value = minimumDate.ToOADate();

            this.Filterchanged?.Invoke();
        }

        private void OnButtonResetEndDateClick(object sender, EventArgs e)
        {
            doubleInputBoxEndDate.Value = maximumDate.ToOADate();

            this.Filterchanged?.Invoke();
        }

        /// <summary>
        /// The edit is marked accepted only if it is not earlier than the lower bound;
        /// Filterchanged fires either way.
        /// </summary>
        private void OnDoubleInputBoxStartDateValueEdited(object sender, EventArgs<DoubleEdited> e)
        {           
            e.Data.Accept = e.Data.DateTimeValue >= minimumDate;

            this.Filterchanged?.Invoke();
        }

        /// <summary>
        /// Mirror of the start check: an end later than the upper bound is marked not accepted.
        /// </summary>
        private void OnDoubleInputBoxEndDateValueEdited(object sender, EventArgs<DoubleEdited> e)
        {
            e.Data.Accept = e.Data.DateTimeValue <= maximumDate;

            this.Filterchanged?.Invoke();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout for the group box. Both input boxes use DateTime mode with zero decimal places.
        /// Their ValueEdited events and the buttons' Click events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlContainerDateFilter = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.doubleInputBoxEndDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.buttonResetEndDate = new System.Windows.Forms.Button();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.doubleInputBoxStartDate = new ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.buttonResetStartDate = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.controlContainerDateFilter.SuspendLayout();
            this.SuspendLayout();
            this.controlContainerDateFilter.Controls.Add(this.doubleInputBoxEndDate);
            this.controlContainerDateFilter.Controls.Add(this.buttonResetEndDate);
            this.controlContainerDateFilter.Controls.Add(this.labelEndDate);
            this.controlContainerDateFilter.Controls.Add(this.doubleInputBoxStartDate);
            this.controlContainerDateFilter.Controls.Add(this.labelStartDate);
            this.controlContainerDateFilter.Controls.Add(this.buttonResetStartDate);
            this.controlContainerDateFilter.HeaderImage = null;
            this.controlContainerDateFilter.Location = new System.Drawing.Point(0, 0);
            this.controlContainerDateFilter.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainerDateFilter.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerDateFilter.Name = "controlContainerDateFilter";
            this.controlContainerDateFilter.Padding = new System.Windows.Forms.Padding(0);
            this.controlContainerDateFilter.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerDateFilter.Retracted = false;
            this.controlContainerDateFilter.Size = new System.Drawing.Size(316, 70);
            this.controlContainerDateFilter.TabIndex = 31;
            this.controlContainerDateFilter.TabStop = false;
            this.controlContainerDateFilter.Text = "controlContainerDateFilter";
            this.doubleInputBoxEndDate.AllowNegativeValues = true;
            this.doubleInputBoxEndDate.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxEndDate.DecimalPlaces = 0;
            this.doubleInputBoxEndDate.Location = new System.Drawing.Point(160, 40);
            this.doubleInputBoxEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxEndDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            this.doubleInputBoxEndDate.Name = "doubleInputBoxEndDate";
            this.doubleInputBoxEndDate.ReadOnly = false;
            this.doubleInputBoxEndDate.Size = new System.Drawing.Size(130, 21);
            this.doubleInputBoxEndDate.TabIndex = 13;
            this.doubleInputBoxEndDate.TooltipResourceName = null;
            this.doubleInputBoxEndDate.UnitString = "";
            this.doubleInputBoxEndDate.Value = 1D;
            this.doubleInputBoxEndDate.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.OnDoubleInputBoxEndDateValueEdited);
            this.buttonResetEndDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetEndDate.Location = new System.Drawing.Point(290, 40);
            this.buttonResetEndDate.Name = "buttonResetEndDate";
            this.buttonResetEndDate.Size = new System.Drawing.Size(21, 21);
            this.buttonResetEndDate.TabIndex = 24;
            this.buttonResetEndDate.UseVisualStyleBackColor = true;
            this.buttonResetEndDate.Click += new System.EventHandler(this.OnButtonResetEndDateClick);
            this.labelEndDate.Location = new System.Drawing.Point(160, 25);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(150, 13);
            this.labelEndDate.TabIndex = 16;
            this.labelEndDate.Text = "labelEndDate";
            this.doubleInputBoxStartDate.AllowNegativeValues = true;
            this.doubleInputBoxStartDate.BackColor = System.Drawing.SystemColors.Window;
            this.doubleInputBoxStartDate.DecimalPlaces = 0;
            this.doubleInputBoxStartDate.Location = new System.Drawing.Point(5, 40);
            this.doubleInputBoxStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.doubleInputBoxStartDate.Mode = ElsaFen.LibInternal.Basics.Enumerations.Viewer.DoubleInputBoxMode.DateTime;
            this.doubleInputBoxStartDate.Name = "doubleInputBoxStartDate";
            this.doubleInputBoxStartDate.ReadOnly = false;
            this.doubleInputBoxStartDate.Size = new System.Drawing.Size(130, 21);
            this.doubleInputBoxStartDate.TabIndex = 14;
            this.doubleInputBoxStartDate.TooltipResourceName = null;
            this.doubleInputBoxStartDate.UnitString = "";
            this.doubleInputBoxStartDate.Value = 1D;
            this.doubleInputBoxStartDate.ValueEdited += new ElsaFen.Viewer.Viewer.Delegates.DoubleValueEdited(this.OnDoubleInputBoxStartDateValueEdited);
            this.labelStartDate.BackColor = System.Drawing.Color.Transparent;
            this.labelStartDate.Location = new System.Drawing.Point(5, 25);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Size = new System.Drawing.Size(150, 15);
            this.labelStartDate.TabIndex = 15;
            this.labelStartDate.Text = "labelStartDate";
            this.buttonResetStartDate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonResetStartDate.Location = new System.Drawing.Point(135, 40);
            this.buttonResetStartDate.Name = "buttonResetStartDate";
            this.buttonResetStartDate.Size = new System.Drawing.Size(21, 21);
            this.buttonResetStartDate.TabIndex = 23;
            this.buttonResetStartDate.UseVisualStyleBackColor = true;
            this.buttonResetStartDate.Click += new System.EventHandler(this.OnButtonResetStartDateClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.controlContainerDateFilter);
            this.Name = "DateFilterControl";
            this.Size = new System.Drawing.Size(316, 70);
            this.controlContainerDateFilter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;
        private ViewerGroupBox controlContainerDateFilter;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxEndDate;
        private Button buttonResetEndDate;
        private Label labelEndDate;
        private ElsaFen.Viewer.Viewer.UserControls.DoubleInputBox doubleInputBoxStartDate;
        private Label labelStartDate;
        private Button buttonResetStartDate;
        private ToolTip toolTip;
    }
}
