/*
 * Tool window that collects spectrum settings (window, spectrum type, time range, overlap, sample
 * count) and a target name, and passes the target to the caller-supplied GetSpectrum callback when
 * Generate is clicked. Each edit to the type or range combos, the spin editors or the target box
 * runs CheckSpectrumValues, which asks the CheckSpectrum callback whether enough values are
 * selected. It then runs UpdateActions to refresh which controls are enabled. InitFromOptions and
 * GetSpectrumOptions move the settings in and out through a SpectrumOptions object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using EventArgs = System.EventArgs;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class SpectrumSettingsForm : ToolWindowForm, ISpectrumSettingsForm
    {
        /// <summary>
        /// Result of the last CheckSpectrum call or EnoughValuesSelected assignment; it stays false
        /// until one of them sets it, which keeps Generate disabled.
        /// </summary>
        private bool enoughValuesSelected;


        #region Constructors

        public SpectrumSettingsForm()
        {
            InitializeComponent();
            AddWindows();
            // Runs after AddWindows because UpdateActions reads the spectrum type combo, which the
            // designer leaves with a null SelectedValue.
            UpdateActions();
            MakeBorderless();
        }

        #endregion

        #region Properties

        public Action<string> GetSpectrum { get; set; }

        public bool EnoughValuesSelected
        {
            get { return enoughValuesSelected; }
            set
            {
                enoughValuesSelected = value;
                // The setter refreshes the enabled state at once, whereas CheckSpectrumValues
                // writes the field directly and leaves UpdateActions to its caller.
                UpdateActions();
            }
        }

        public FftWindowType FftWindowType
        {
            get { return (FftWindowType)enumComboboxWindow.SelectedValue.Item; }
            set { enumComboboxWindow.SelectedValue.Item = value; }
        }

        public SpectrumType SelectedSpectrumType
        {
            get { return (SpectrumType)enumComboboxSpectrumType.SelectedValue.Item; }
            set { enumComboboxSpectrumType.SelectedValue.Item = value; }
        }

        public TimeSignalRange SelectedRange
        {
            get { return (TimeSignalRange)enumComboboxRange.SelectedValue.Item; }
            set { enumComboboxRange.SelectedValue.Item = value; }
        }

        public int Overlap
        {
            get { return spinEditorControlOverlap.Value; }
        }

        public int SampleCount
        {
            get { return spinEditorControlSamples.Value; }
        }

        public Func<bool> CheckSpectrum { get; set; }

        #endregion

        #region Public Methods

        public SpectrumOptions GetSpectrumOptions()
        {
            var options = new SpectrumOptions
            {
                FftWindowType = FftWindowType,
                Overlap = Overlap,
                Samples = SampleCount,
                SpectrumType = SelectedSpectrumType,
                TimeSignalRange = SelectedRange
            };

            return options;
        }


        public void InitFromOptions(SpectrumOptions options)
        {
            // When SystemHelper.IsRunning is false nothing is initialized, not even the enabled
            // state.
            if (!SystemHelper.IsRunning)
                return;

            // Overlap is kept to 0..50 and sample count to 64..524288, starting from the stored
            // option values.
            spinEditorControlOverlap.InitSpinEdit(0, 50, options.Overlap);
            spinEditorControlSamples.InitSpinEdit(64, 524288, options.Samples);
            FftWindowType = options.FftWindowType;
            enumComboboxSpectrumType.SelectByEnum(options.SpectrumType);
            enumComboboxRange.SelectByEnum(options.TimeSignalRange);
            // The restored type may now be spectrogram, so the spin editors' enabled state must be
            // recomputed.
            UpdateActions();
        }

        public void SetTabNames(List<string> tabNames)
        {
            // Names are appended without clearing, so calling this twice lists each name twice.
            foreach (string text in tabNames)
            {
                comboBoxTarget.Items.Add(text);
            }

            if (comboBoxTarget.Items.Count > 0)
            {
                // Moving the selection from -1 to 0 raises SelectedIndexChanged, which runs the
                // check and UpdateActions through SpectrumSettingsSignificantChange.
                comboBoxTarget.SelectedIndex = 0;
            }

            if (CheckSpectrum != null)
                CheckSpectrum();
        }

        public void RemoveTabName(string text)
        {
            if (comboBoxTarget.Text == text)
            {
                comboBoxTarget.Text = string.Empty;
            }
            // The text is cleared first so a removed target can't stay in the edit box.
            if (comboBoxTarget.Items.Contains(text))
            {
                comboBoxTarget.Items.Remove(text);
            }
        }

        public void CurrentSignalChanged()
        {
            CheckSpectrumValues();
            UpdateActions();
        }

        protected void UpdateActions()
        {
            // Overlap and sample count apply only to a spectrogram; for example, with type
            // Spectrum both editors are disabled.
            spinEditorControlSamples.Enabled = spinEditorControlOverlap.Enabled = SelectedSpectrumType == SpectrumType.Spectogram;
            // Generate needs both a non-empty target text and a positive check result.
            buttonCalculate.Enabled = !string.IsNullOrEmpty(comboBoxTarget.Text) && enoughValuesSelected;
        }
        #endregion

        #region Protected Methods

        protected override void SetResources()
        {
            base.SetResources();
            Text = Strings.ViewerSpectrum;
            spinEditorControlSamples.Title = Strings.ViewerSamplesCountColon;
            spinEditorControlOverlap.Title = Strings.ViewerOverlapColon;
            enumComboboxWindow.LabelText = Strings.ViewerWindowing;
            enumComboboxRange.LabelText = Strings.ViewerRange;
            enumComboboxSpectrumType.LabelText = Strings.Type;
            labelTarget.Text = Strings.LabelTarget;
            toolTip.SetToolTip(comboBoxTarget, Strings.ToolTipTarget);
            buttonCalculate.Text = Strings.ButtonCalculate;
        }
        #endregion

        #region Private Methods

        private void CheckSpectrumValues()
        {
            // Without a callback the previous result is kept.
            if (CheckSpectrum != null)
            {
                enoughValuesSelected = CheckSpectrum();
            }
        }

        private void AddWindows()
        {
            enumComboboxRange.FillCombobox(typeof(TimeSignalRange), TimeSignalRange.Full);
            // The window combo offers only the window types in Consts.SubSetWindowForSpectrum,
            // with Hanning preselected.
            enumComboboxWindow.FillComboboxSelective(typeof(FftWindowType), FftWindowType.Hanning, Consts.SubSetWindowForSpectrum);
            enumComboboxSpectrumType.FillCombobox(typeof(SpectrumType), SpectrumType.Spectrum);
        }

        private void EnumComboboxSpectrumTypeEnumSelected(object sender, EventArgs<System.Enum> e)
        {
            CheckSpectrumValues();
            UpdateActions();

        }

        private void EnumComboboxRangeEnumSelected(object sender, EventArgs<System.Enum> e)
        {
            CheckSpectrumValues();
            UpdateActions();
        }

        private void GenerateButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor even if GetSpectrum throws.
                Application.UseWaitCursor = true;
                if (GetSpectrum != null)
                {
                    GetSpectrum(comboBoxTarget.Text);

                    // A newly typed target is inserted at the top after the callback returns, so
                    // it can be picked again later; if the callback throws, it is not added.
                    if (!comboBoxTarget.Items.Contains(comboBoxTarget.Text))
                    {
                        comboBoxTarget.Items.Insert(0, comboBoxTarget.Text);
                    }
                }
            }
            finally
            {
                Application.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Typing into the box doesn't raise SelectedIndexChanged, so KeyUp keeps the Generate
        /// button in step with the typed text.
        /// </summary>
        private void ComboBoxTargetKeyUp(object sender, KeyEventArgs e)
        {
            CheckSpectrumValues();
            UpdateActions();
        }

        private void SpectrumSettingsSignificantChange(object sender, EventArgs e)
        {
            CheckSpectrumValues();
            UpdateActions();
        }





        #endregion

        #region WindowsFormsDesigner

        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.ComboBox comboBoxTarget;
        private PrimaryButton buttonCalculate;
        private EnumCombobox enumComboboxWindow;
        private EnumCombobox enumComboboxRange;
        private EnumCombobox enumComboboxSpectrumType;
        private SpinEditorControl spinEditorControlSamples;
        private SpinEditorControl spinEditorControlOverlap;

        /// <summary>
        /// Change events of the type and range combos, both spin editors and the target box are
        /// wired to the check-and-update handlers; the window combo has no handler because its
        /// value only feeds GetSpectrumOptions.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTarget = new System.Windows.Forms.Label();
            this.comboBoxTarget = new System.Windows.Forms.ComboBox();
            this.buttonCalculate = new ElsaFen.Viewer.Viewer.Controls.PrimaryButton();
            this.enumComboboxSpectrumType = new EnumCombobox();
            this.enumComboboxWindow = new EnumCombobox();
            this.enumComboboxRange = new EnumCombobox();
            this.spinEditorControlOverlap = new SpinEditorControl();
            this.spinEditorControlSamples = new SpinEditorControl();
            this.SuspendLayout();
            //
            // labelTarget
            //
            this.labelTarget.Location = new System.Drawing.Point(10, 185);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(115, 20);
            this.labelTarget.TabIndex = 19;
            this.labelTarget.Text = "Target:";
            this.labelTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // comboBoxTarget
            //
            this.comboBoxTarget.FormattingEnabled = true;
            this.comboBoxTarget.Location = new System.Drawing.Point(130, 185);
            this.comboBoxTarget.Name = "comboBoxTarget";
            this.comboBoxTarget.Size = new System.Drawing.Size(135, 21);
            this.comboBoxTarget.TabIndex = 18;
            this.comboBoxTarget.SelectedIndexChanged += new System.EventHandler(this.SpectrumSettingsSignificantChange);
            this.comboBoxTarget.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboBoxTargetKeyUp);
            //
            // buttonCalculate
            //
            this.buttonCalculate.Location = new System.Drawing.Point(165, 215);
            this.buttonCalculate.Name = "buttonCalculate";
            this.buttonCalculate.Size = new System.Drawing.Size(100, 25);
            this.buttonCalculate.TabIndex = 17;
            this.buttonCalculate.Text = "Generate";
            this.buttonCalculate.UseVisualStyleBackColor = true;
            this.buttonCalculate.Click += new System.EventHandler(this.GenerateButtonClick);
            //
            // enumComboboxSpectrumType
            //
            this.enumComboboxSpectrumType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.enumComboboxSpectrumType.LabelSize = 120;
            this.enumComboboxSpectrumType.LabelText = "Type:";
            this.enumComboboxSpectrumType.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxSpectrumType.Location = new System.Drawing.Point(10, 40);
            this.enumComboboxSpectrumType.Margin = new System.Windows.Forms.Padding(0);
            this.enumComboboxSpectrumType.Name = "enumComboboxSpectrumType";
            this.enumComboboxSpectrumType.SelectedValue = null;
            this.enumComboboxSpectrumType.Size = new System.Drawing.Size(255, 21);
            this.enumComboboxSpectrumType.TabIndex = 14;
            this.enumComboboxSpectrumType.TabStop = false;
            this.enumComboboxSpectrumType.EnumSelected += new EnumSelected(this.EnumComboboxSpectrumTypeEnumSelected);
            //
            // enumComboboxWindow
            //
            this.enumComboboxWindow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.enumComboboxWindow.LabelSize = 120;
            this.enumComboboxWindow.LabelText = "Window:";
            this.enumComboboxWindow.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxWindow.Location = new System.Drawing.Point(10, 140);
            this.enumComboboxWindow.Margin = new System.Windows.Forms.Padding(0);
            this.enumComboboxWindow.Name = "enumComboboxWindow";
            this.enumComboboxWindow.SelectedValue = null;
            this.enumComboboxWindow.Size = new System.Drawing.Size(255, 21);
            this.enumComboboxWindow.TabIndex = 12;
            this.enumComboboxWindow.TabStop = false;
            //
            // enumComboboxRange
            //
            this.enumComboboxRange.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.enumComboboxRange.LabelSize = 120;
            this.enumComboboxRange.LabelText = "Range:";
            this.enumComboboxRange.LabelTextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.enumComboboxRange.Location = new System.Drawing.Point(10, 115);
            this.enumComboboxRange.Margin = new System.Windows.Forms.Padding(0);
            this.enumComboboxRange.Name = "enumComboboxRange";
            this.enumComboboxRange.SelectedValue = null;
            this.enumComboboxRange.Size = new System.Drawing.Size(255, 21);
            this.enumComboboxRange.TabIndex = 13;
            this.enumComboboxRange.TabStop = false;
            this.enumComboboxRange.EnumSelected += new EnumSelected(this.EnumComboboxRangeEnumSelected);
            //
            // spinEditorControlOverlap
            //
            this.spinEditorControlOverlap.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlOverlap.Image = null;
            this.spinEditorControlOverlap.Location = new System.Drawing.Point(25, 65);
            this.spinEditorControlOverlap.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlOverlap.Name = "spinEditorControlOverlap";
            this.spinEditorControlOverlap.Size = new System.Drawing.Size(240, 20);
            this.spinEditorControlOverlap.SpinEditWidth = 80;
            this.spinEditorControlOverlap.TabIndex = 16;
            this.spinEditorControlOverlap.TabStop = false;
            this.spinEditorControlOverlap.Title = "% overlap:";
            this.spinEditorControlOverlap.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpectrumSettingsSignificantChange);
            //
            // spinEditorControlSamples
            //
            this.spinEditorControlSamples.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.spinEditorControlSamples.Image = null;
            this.spinEditorControlSamples.Location = new System.Drawing.Point(25, 90);
            this.spinEditorControlSamples.Margin = new System.Windows.Forms.Padding(0);
            this.spinEditorControlSamples.Name = "spinEditorControlSamples";
            this.spinEditorControlSamples.Size = new System.Drawing.Size(240, 20);
            this.spinEditorControlSamples.SpinEditWidth = 80;
            this.spinEditorControlSamples.TabIndex = 15;
            this.spinEditorControlSamples.TabStop = false;
            this.spinEditorControlSamples.Title = "Samples count:";
            this.spinEditorControlSamples.SpinEditorChanged += new ElsaFen.Viewer.Viewer.Delegates.SpinEditorChanged(this.SpectrumSettingsSignificantChange);
            //
            // SpectrumSettingsForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(275, 250);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.comboBoxTarget);
            this.Controls.Add(this.buttonCalculate);
            this.Controls.Add(this.enumComboboxSpectrumType);
            this.Controls.Add(this.enumComboboxWindow);
            this.Controls.Add(this.spinEditorControlOverlap);
            this.Controls.Add(this.enumComboboxRange);
            this.Controls.Add(this.spinEditorControlSamples);
            this.ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            this.Name = "SpectrumSettingsForm";
            this.Controls.SetChildIndex(this.spinEditorControlSamples, 0);
            this.Controls.SetChildIndex(this.enumComboboxRange, 0);
            this.Controls.SetChildIndex(this.spinEditorControlOverlap, 0);
            this.Controls.SetChildIndex(this.enumComboboxWindow, 0);
            this.Controls.SetChildIndex(this.enumComboboxSpectrumType, 0);
            this.Controls.SetChildIndex(this.buttonCalculate, 0);
            this.Controls.SetChildIndex(this.comboBoxTarget, 0);
            this.Controls.SetChildIndex(this.labelTarget, 0);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
