using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class MaximoForm : NuFormGlobalization
    {
        private const string HighUnbalanceText = @"The measurement data indicates that the machine is experiencing a high unbalance. We recommend to resolve the unbalance to ensure continued monitoring of the asset’s condition.";
        private const string HighUnbalanceTitle = @"HIGH UNBALANCE";

        private const string SensorDisconnectedText = @"The measurement data shows very low measurement values for an extended period of time. Please check whether the sensor is still correctly attached to the machine or inform us about a longer machine downtime.";
        private const string SensorDisconnectedTitle = @"SENSOR DISCONNECTED/MACHINE DOWN";

        private const string AlarmLevelsLearnedWithDamageText =
            @"The measurement data shows a possible machine problem and the alarm levels need to be readjusted. We recommend checking the asset’s condition thoroughly on-site and a restart of the alarm level learning mode. In case this restart is not performed by you within the next 14 days, and you are not opposing this adjustment, we will readjust the alarm levels for you to ensure continued monitoring of the asset’s condition.";

        private const string AlarmLevelsLearnedWithDamageTitle = @"ALARM LEVELS LEARNED WITH EXISTING DAMAGE";

        private const string IncorrectAlarmLevelsText =
            @"At least one of the sensor’s alarm levels are not set optimally and the alarm learning mode has to be restarted. In case this restart is not performed by you within the next 14 days, and you are not opposing this adjustment, we will readjust the alarm levels for you to ensure continued monitoring of the asset’s condition.";

        private const string IncorrectAlarmLevelsTitle = @"ALARM LEVELS SET INCORRECTLY";

        private OkCancel okCancel;

        private ViewerCombobox viewerComboboxTextModule;
        private Label labelComboTitle;
        private Label labelTextValue;
        private TextBox textBox;

        public MaximoForm()
        {
            InitializeComponent();

            MakeBorderless();

            FillComboBox();
        }

        public string ShortText => viewerComboboxTextModule.SelectedItem?.Text;

        public string LongText => textBox.Text;

        protected override void SetResources()
        {
            base.SetResources();

            Text = Strings.ViewerSendRecommendation;

            labelComboTitle.Text = Strings.ViewerTextModule + Strings.Colon;
            labelTextValue.Text = Strings.ViewerTextValue + Strings.Colon;
        }

        private void FillComboBox()
        {
            List<ComboBoxItemBase> list = new List<ComboBoxItemBase>
            {
                new ViewerComboBoxItem(Strings.ViewerSelectTicketText, string.Empty),
                new ViewerComboBoxItem(IncorrectAlarmLevelsTitle, IncorrectAlarmLevelsText),
                new ViewerComboBoxItem(AlarmLevelsLearnedWithDamageTitle, AlarmLevelsLearnedWithDamageText),
                new ViewerComboBoxItem(SensorDisconnectedTitle, SensorDisconnectedText),
                new ViewerComboBoxItem(HighUnbalanceTitle, HighUnbalanceText)
            };

            viewerComboboxTextModule.SetObjects(list);
            viewerComboboxTextModule.SelectByIndex(0);
        }

        private void OnViewerComboboxTextSelectionChanged(object sender, ComboBoxItemBase e)
        {
            ViewerComboBoxItem item = e as ViewerComboBoxItem;

            if (item != null)
            {
                textBox.Text = item.Value;

                okCancel.EnableButtonOk = item.Text != Strings.ViewerSelectTicketText;
            }
        }

        private void InitializeComponent()
        {
            this.okCancel = new ElsaFen.Viewer.Viewer.UserControls.OkCancel();
            this.viewerComboboxTextModule = new ElsaFen.Viewer.Viewer.UserControls.ViewerCombobox();
            this.labelComboTitle = new System.Windows.Forms.Label();
            this.labelTextValue = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okCancel
            // 
            this.okCancel.BackColor = System.Drawing.Color.Transparent;
            this.okCancel.ButtonCancelIsNo = false;
            this.okCancel.ButtonOkIsYes = false;
            this.okCancel.DialogResultButtonOk = System.Windows.Forms.DialogResult.OK;
            this.okCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.okCancel.EnableButtonCancel = true;
            this.okCancel.EnableButtonHelp = true;
            this.okCancel.EnableButtonOk = false;
            this.okCancel.Location = new System.Drawing.Point(10, 302);
            this.okCancel.Margin = new System.Windows.Forms.Padding(0);
            this.okCancel.MinimumSize = new System.Drawing.Size(400, 25);
            this.okCancel.Name = "okCancel";
            this.okCancel.ShowButtonCancel = true;
            this.okCancel.ShowButtonHelp = true;
            this.okCancel.ShowButtonOk = true;
            this.okCancel.Size = new System.Drawing.Size(455, 25);
            this.okCancel.TabIndex = 0;
            this.okCancel.TabStop = false;
            this.okCancel.TextButtonCancel = "Abbrechen";
            this.okCancel.TextButtonHelp = "Hilfe";
            this.okCancel.TextButtonOk = "OK";
            // 
            // viewerComboboxTextModule
            // 
            this.viewerComboboxTextModule.BackColor = System.Drawing.Color.Transparent;
            this.viewerComboboxTextModule.CheckBoxes = false;
            this.viewerComboboxTextModule.Location = new System.Drawing.Point(10, 55);
            this.viewerComboboxTextModule.Margin = new System.Windows.Forms.Padding(1);
            this.viewerComboboxTextModule.MaximumSize = new System.Drawing.Size(2048, 22);
            this.viewerComboboxTextModule.MinimumSize = new System.Drawing.Size(10, 22);
            this.viewerComboboxTextModule.Name = "viewerComboboxTextModule";
            this.viewerComboboxTextModule.Size = new System.Drawing.Size(455, 22);
            this.viewerComboboxTextModule.TabIndex = 1;
            this.viewerComboboxTextModule.TabStop = false;
            this.viewerComboboxTextModule.SelectionChanged += new System.EventHandler<ElsaFen.Viewer.Viewer.UserControls.ComboBoxItemBase>(this.OnViewerComboboxTextSelectionChanged);
            // 
            // labelComboTitle
            // 
            this.labelComboTitle.AutoSize = false;
            this.labelComboTitle.Location = new System.Drawing.Point(10, 40);
            this.labelComboTitle.Name = "labelComboTitle";
            this.labelComboTitle.Size = new System.Drawing.Size(150, 13);
            this.labelComboTitle.TabIndex = 2;
            this.labelComboTitle.Text = "labelTitle";
            // 
            // labelTextValue
            // 
            this.labelTextValue.AutoSize = false;
            this.labelTextValue.Location = new System.Drawing.Point(10, 85);
            this.labelTextValue.Name = "labelTextValue";
            this.labelTextValue.Size = new System.Drawing.Size(150, 13);
            this.labelTextValue.TabIndex = 3;
            this.labelTextValue.Text = "labelText";
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.SystemColors.Window;
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox.Location = new System.Drawing.Point(10, 100);
            this.textBox.Multiline = true;
            this.textBox.Name = "textBox";
            this.textBox.ReadOnly = true;
            this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox.Size = new System.Drawing.Size(455, 190);
            this.textBox.TabIndex = 4;
            // 
            // MaximoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(475, 337);
            this.Controls.Add(this.textBox);
            this.Controls.Add(this.labelTextValue);
            this.Controls.Add(this.labelComboTitle);
            this.Controls.Add(this.viewerComboboxTextModule);
            this.Controls.Add(this.okCancel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.Name = "MaximoForm";
            this.Text = "MaximoForm";
            this.Controls.SetChildIndex(this.okCancel, 0);
            this.Controls.SetChildIndex(this.viewerComboboxTextModule, 0);
            this.Controls.SetChildIndex(this.labelComboTitle, 0);
            this.Controls.SetChildIndex(this.labelTextValue, 0);
            this.Controls.SetChildIndex(this.textBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
