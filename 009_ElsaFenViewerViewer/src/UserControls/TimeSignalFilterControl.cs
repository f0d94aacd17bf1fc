using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Represents a control for managing time signal filters.
    /// Inherits from UserControlGlobalization to support localization.
    /// </summary>
    public class TimeSignalFilterControl : UserControlGlobalization
    {
        private IContainer components;
        private CheckBox checkBoxEnableFilters;
        private FilterControl filterControl;
        private Button buttonHide;
        private PageSetupDialog pageSetupDialog1;
        private Panel panel1;

        /// <summary>
        /// Gets a value indicating whether filters are enabled.
        /// </summary>
        public bool FilterEnabled => checkBoxEnableFilters.Checked;

        /// <summary>
        /// Gets or sets the action to be invoked when the control is closed.
        /// </summary>
        public Action Close { get; set; }

        /// <summary>
        /// Gets the filter settings from the filter control.
        /// </summary>
        public FilterSettings FilterSettings => filterControl.FilterSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeSignalFilterControl"/> class.
        /// </summary>
        public TimeSignalFilterControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the filter control with the specified settings.
        /// </summary>
        /// <param name="settings">The filter settings to initialize with.</param>
        public void Init(FilterSettings settings)
        {
            // Runs before the checkbox is set so that a CheckedChanged raised by the next line
            // writes FilterEnabled into the freshly loaded settings.
            filterControl.Init(settings);
            // Setting Checked raises CheckedChanged only when the value changes; the next line
            // sets Enabled directly so the child is in step even when it doesn't.
            checkBoxEnableFilters.Checked = settings.FilterEnabled;
            filterControl.Enabled = settings.FilterEnabled;
        }

        /// <summary>
        /// Initializes the filter control with default settings.
        /// </summary>
        public void Init()
        {
            filterControl.Init();
            // Clearing the checkbox may raise CheckedChanged, which writes false into the default
            // settings that the line before just loaded.
            checkBoxEnableFilters.Checked = false;
            filterControl.Enabled = false;
        }

        /// <summary>
        /// Sets the globalized resources for the control.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            // Scales the 18-pixel icon size to the current DPI, so the close icon is drawn at that
            // size on a 20x20 button.
            int size = ScaleX(18);

            checkBoxEnableFilters.Text = Strings.ViewerActivateFilter;
            
            buttonHide.BackgroundImageLayout = ImageLayout.Center;
            buttonHide.BackgroundImage = ImageResourceHelper.GetSvg(ImageResourceHelper.CloseBlack24dpResourceName(),
                size,
                size);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxEnableFilters control.
        /// Enables or disables the filter control based on the checkbox state.
        /// </summary>
        private void OnCheckBoxEnableFiltersCheckedChanged(object sender,
            EventArgs e)
        {
            filterControl.Enabled=checkBoxEnableFilters.Checked;
            // Writes the flag into the settings object filterControl exposes, so FilterSettings
            // read by the host carries the checkbox state. It throws if
            // filterControl.FilterSettings is still null.
            filterControl.FilterSettings.FilterEnabled = checkBoxEnableFilters.Checked;
        }

        /// <summary>
        /// Handles the Click event of the buttonHide control.
        /// Invokes the Close action if it is not null.
        /// </summary>
        private void OnButtonHideClick(object sender,
            EventArgs e)
        {
            // Does nothing when no host has assigned Close; hiding the control is left to the
            // host.
            Close?.Invoke();
        }

        /// <summary>
        /// Releases the resources used by the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this check keeps disposal
            // from throwing on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the child controls.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxEnableFilters = new CheckBox();
            filterControl = new FilterControl();
            buttonHide = new Button();
            pageSetupDialog1 = new PageSetupDialog();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // checkBoxEnableFilters
            // 
            checkBoxEnableFilters.AutoSize = true;
            checkBoxEnableFilters.Location = new Point(5, 0);
            checkBoxEnableFilters.Margin = new Padding(0);
            checkBoxEnableFilters.Name = "checkBoxEnableFilters";
            checkBoxEnableFilters.Size = new Size(80, 17);
            checkBoxEnableFilters.TabIndex = 0;
            checkBoxEnableFilters.Text = "checkBox1";
            checkBoxEnableFilters.UseVisualStyleBackColor = true;
            checkBoxEnableFilters.CheckedChanged += OnCheckBoxEnableFiltersCheckedChanged;
            // 
            // filterControl
            // 
            filterControl.AutoSize = true;
            filterControl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            filterControl.Enabled = false;
            filterControl.FilterChanged = null;
            filterControl.FilterSettings = null;
            filterControl.Location = new Point(0, 25);
            filterControl.Margin = new Padding(0);
            filterControl.Name = "filterControl";
            filterControl.Size = new Size(325, 245);
            filterControl.TabIndex = 1;
            // 
            // buttonHide
            // 
            buttonHide.BackColor = Color.Transparent;
            buttonHide.Dock = DockStyle.Right;
            buttonHide.FlatAppearance.BorderSize = 0;
            buttonHide.FlatStyle = FlatStyle.Flat;
            buttonHide.Location = new Point(305, 0);
            buttonHide.Margin = new Padding(0);
            buttonHide.Name = "buttonHide";
            buttonHide.Size = new Size(20, 20);
            buttonHide.TabIndex = 4;
            buttonHide.TabStop = false;
            buttonHide.TextAlign = ContentAlignment.TopLeft;
            buttonHide.UseVisualStyleBackColor = false;
            buttonHide.Click += OnButtonHideClick;
            // 
            // panel1
            // 
            panel1.Controls.Add(checkBoxEnableFilters);
            panel1.Controls.Add(buttonHide);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new Size(325, 20);
            panel1.TabIndex = 5;
            // 
            // TimeSignalFilterControl
            // 
            AutoScaleDimensions = new SizeF(96f, 96f);
            Controls.Add(panel1);
            Controls.Add(filterControl);
            Name = "TimeSignalFilterControl";
            Size = new Size(325, 275);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
