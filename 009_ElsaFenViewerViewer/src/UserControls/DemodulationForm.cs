/*
 * Provides a borderless tool window where the user picks a high-pass value and a target name, then
 * triggers a demodulation through a callback supplied by the host. The host wires in two
 * delegates: CheckCalculationPossible decides whether the Calculate button is enabled, and
 * GetDemodulatedTimesignal does the work on click. UpdateActions re-evaluates the button whenever
 * the window is activated or focused, the high-pass value changes, the target text changes, or the
 * host calls UpdateInterface. A target typed in by hand is added to the top of the drop-down list
 * after a calculation.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Helper;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public class DemodulationForm : ToolWindowForm, IDemodulationForm
    {
        /// <summary>
        /// Backing value for TabName, also read by SetResources so that the caption keeps the tab
        /// prefix after a resource refresh.
        /// </summary>
        private string tabName;

        private NumericUpDown numericUpDownHighpass;
        private Label labelHighpass;
        private ComboBox comboBoxTarget;
        private Controls.PrimaryButton buttonCalculate;
        private Label labelTarget;

        public DemodulationForm()
        {
            InitializeComponent();

            // The range and default are set after InitializeComponent because the control only
            // exists from then on. Setting Value raises ValueChanged, but the button stays
            // disabled because no CheckCalculationPossible delegate has been assigned yet.
            numericUpDownHighpass.Minimum = decimal.Zero;
            numericUpDownHighpass.Maximum = 5000;
            numericUpDownHighpass.Value = 2000;

            MakeBorderless();
        }

        public string TabName
        {
            get => tabName;
            set
            {
                tabName = value;
                // An empty or null name leaves only the localized title, while for example "Tab1"
                // gives "Tab1 - " followed by that title.
                Text = string.IsNullOrEmpty(tabName) ? Strings.ViewerDemodulation : $"{tabName} - {Strings.ViewerDemodulation}";
            }
        }

        public string TargetTab
        {
            get => comboBoxTarget.Text;
        }

        public decimal HighPass
        {
            get => numericUpDownHighpass.Value;
        }

        public Func<decimal, string, bool> CheckCalculationPossible { get; set; }

        public Action<string, int> GetDemodulatedTimesignal { get; set; }

        /// <summary>
        /// Items are appended without clearing, so calling this twice lists the names twice. The
        /// first entry is selected only when the list ends up non-empty.
        /// </summary>
        public void SetTabNames(List<string> tabNames)
        {
            foreach (var tab in tabNames)
            {
                comboBoxTarget.Items.Add(tab);
            }

            if (comboBoxTarget.Items.Count > 0)
            {
                comboBoxTarget.SelectedIndex = 0;
            }
        }

        public void UpdateInterface()
        {
            UpdateActions();
        }

        protected override void SetResources()
        {
            base.SetResources();

            Text = string.IsNullOrEmpty(tabName) ? Strings.ViewerDemodulation : $"{tabName} - {Strings.ViewerDemodulation}";
            labelHighpass.Text = $"{Strings.Label_measurement_config_highpass}:";
            labelTarget.Text = $"{Strings.LabelTarget}";
            buttonCalculate.Text = Strings.ButtonCalculate;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            UpdateActions();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            UpdateActions();
        }

        #region private

        private void UpdateActions()
        {
            // The button is enabled only if all three checks pass: the host callback returns true
            // for the current high-pass value and this window's TabName, the target text is
            // non-empty, and the high-pass value is above zero. A missing callback counts as
            // false.
            var enable = (CheckCalculationPossible?.Invoke(HighPass, TabName) ?? false) && !string.IsNullOrEmpty(comboBoxTarget.Text) && numericUpDownHighpass.Value > decimal.Zero;
            buttonCalculate.Enabled = enable;
        }

        private void OnButtonCalculateClick(object sender, EventArgs e)
        {
            try
            {
                // The busy state is cleared in the finally block, so it is reset even if the
                // callback throws.
                SystemHelper.Busy(true);

                // Without a delegate the click does nothing apart from toggling the busy state.
                if (GetDemodulatedTimesignal != null)
                {
                    //Calculate
                    GetDemodulatedTimesignal.Invoke(comboBoxTarget.Text, (int)numericUpDownHighpass.Value);

                    //Update targets
                    if (!comboBoxTarget.Items.Contains(comboBoxTarget.Text))
                        comboBoxTarget.Items.Insert(0, comboBoxTarget.Text);
                }
            }
            finally
            {
                SystemHelper.Busy(false);
            }
        }

        private void OnNumericUpDownLowpassValueChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void OnComboBoxTargetTextChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void ComboBoxTarget_KeyPress(object sender, KeyPressEventArgs e)
        {
            UpdateActions();
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            numericUpDownHighpass = new NumericUpDown();
            labelHighpass = new Label();
            comboBoxTarget = new ComboBox();
            buttonCalculate = new Controls.PrimaryButton();
            labelTarget = new Label();
            ((System.ComponentModel.ISupportInitialize)numericUpDownHighpass).BeginInit();
            SuspendLayout();
            // 
            // buttonClose
            // 
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(255, 255, 255);
            buttonClose.FlatAppearance.BorderSize = 0;
            buttonClose.Location = new System.Drawing.Point(330, 10);
            toolTip.SetToolTip(buttonClose, "Close");
            // 
            // numericUpDownHighpass
            // 
            numericUpDownHighpass.Location = new System.Drawing.Point(50, 100);
            numericUpDownHighpass.Name = "numericUpDownHighpass";
            numericUpDownHighpass.Size = new System.Drawing.Size(120, 20);
            numericUpDownHighpass.TabIndex = 0;
            numericUpDownHighpass.ValueChanged += OnNumericUpDownLowpassValueChanged;
            // 
            // labelHighpass
            // 
            labelHighpass.Location = new System.Drawing.Point(50, 80);
            labelHighpass.Name = "labelHighpass";
            labelHighpass.Size = new System.Drawing.Size(120, 13);
            labelHighpass.TabIndex = 1;
            labelHighpass.Text = "label1";
            // 
            // comboBoxTarget
            // 
            comboBoxTarget.FormattingEnabled = true;
            comboBoxTarget.Location = new System.Drawing.Point(180, 100);
            comboBoxTarget.Name = "comboBoxTarget";
            comboBoxTarget.Size = new System.Drawing.Size(120, 21);
            comboBoxTarget.TabIndex = 2;
            comboBoxTarget.TextChanged += OnComboBoxTargetTextChanged;
            comboBoxTarget.KeyPress += ComboBoxTarget_KeyPress;
            // 
            // buttonCalculate
            // 
            buttonCalculate.ButtonType = ElsaFen.Viewer.Viewer.Controls.ButtonType.Primary;
            buttonCalculate.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonCalculate.Location = new System.Drawing.Point(250, 195);
            buttonCalculate.Name = "buttonCalculate";
            buttonCalculate.Size = new System.Drawing.Size(100, 25);
            buttonCalculate.TabIndex = 3;
            buttonCalculate.Text = "button1";
            buttonCalculate.UseVisualStyleBackColor = true;
            buttonCalculate.Click += OnButtonCalculateClick;
            // 
            // labelTarget
            // 
            labelTarget.Location = new System.Drawing.Point(180, 80);
            labelTarget.Name = "labelTarget";
            labelTarget.Size = new System.Drawing.Size(120, 13);
            labelTarget.TabIndex = 4;
            labelTarget.Text = "label2";
            // 
            // DemodulationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(360, 230);
            Controls.Add(labelTarget);
            Controls.Add(buttonCalculate);
            Controls.Add(comboBoxTarget);
            Controls.Add(labelHighpass);
            Controls.Add(numericUpDownHighpass);
            ForeColor = System.Drawing.Color.FromArgb(23, 23, 23);
            Name = "DemodulationForm";
            Text = "DemodulationForm";
            Controls.SetChildIndex(buttonClose, 0);
            Controls.SetChildIndex(numericUpDownHighpass, 0);
            Controls.SetChildIndex(labelHighpass, 0);
            Controls.SetChildIndex(comboBoxTarget, 0);
            Controls.SetChildIndex(buttonCalculate, 0);
            Controls.SetChildIndex(labelTarget, 0);
            ((System.ComponentModel.ISupportInitialize)numericUpDownHighpass).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
