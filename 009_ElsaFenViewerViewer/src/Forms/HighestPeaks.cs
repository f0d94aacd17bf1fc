/*
 * A resizable tool window that shows a rich-text list of peaks. It lets the user set how many to
 * list, whether to mark them and whether to take them from all visible signals. It holds no peak
 * data itself: the owner fills the text with SetHighestPeaks, sets the spinner range with
 * InitSpinEdit and reacts to the three events. The control handlers raise those events with the
 * new value wrapped in EventArgs<T>. The window title joins a fixed heading with the resource text
 * named by the SignalDescription given to the constructor.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class HighestPeaks : ElsaFen.Viewer.Viewer.Forms.ToolWindowForm
    {
       public event Delegates.StateChanged AllSignalsChanged;
       public event Delegates.StateChanged RenderPeaksChanged;
       public event Delegates.IntValueChanged PeaksCountChanged;
     

       /// <summary />
       /// <param name="titleResource">SignalDescription</param>
       public HighestPeaks(SignalDescription titleResource)
       {
          this.TitleResourceName = titleResource;
          this.InitializeComponent();
          this.MakeBorderless();
       }

       /// <summary>
       /// Leaves TitleResourceName at its default, so the title suffix is whatever resource that
       /// default value names.
       /// </summary>
       public HighestPeaks()
       {
          this.InitializeComponent();
          this.MakeBorderless();
       }

       /// <summary>
       /// Current value of spinhighestpeaks
       /// </summary>
       public int PeakCount => Convert.ToInt32(this.SpinHighestPeaks.Value);

       /// <summary>
       /// Current value of checkbox "select peaks of all signals"
       /// </summary>
       public bool AllSignals
       {
          get => this.CheckBoxAllItems.Checked;
          set => this.CheckBoxAllItems.Checked = value;
       }

       /// <summary>
       /// Current value of checkbox "show peaks of signal"
       /// </summary>
       public bool RenderPeaks
       {
          get => this.CheckBoxShowPeaks.Checked;
          set => this.CheckBoxShowPeaks.Checked = value;
       }

       /// <summary>
       /// Sets values of spinhighestpeaks
       /// </summary>
       public void InitSpinEdit(int mininum, int maximum, int value)
       {
          this.SpinHighestPeaks.Maximum = maximum;
          this.SpinHighestPeaks.Minimum = mininum;
          this.SpinHighestPeaks.Value = value;
       }

       public void SetHighestPeaks(string document)
       {
          // The string must be a valid RTF document; RichTextBox rejects plain text assigned to
          // Rtf with an ArgumentException.
          this.richTextBoxHighestPeaks.Rtf = document;
       }

       protected override void SetResources()
       {
          base.SetResources();
          this.Text = Strings.ViewerHighestPeaks + " - " + LibInternal.Globalization.ResourceHelper.StringResourceHelper.GetResourceString(this.TitleResourceName);

          this.LabelHighestPeaks.Text = Strings.ViewerHighestPeaksColon;
          this.CheckBoxShowPeaks.Text = Strings.ViewerMarkPeaks;
          this.CheckBoxAllItems.Text = Strings.ViewerGetHighestPeaksOfAllVisibleSignals;
       }

       private void OnPeaksCountChanged(object sender, EventArgs e)
       {
            // Unlike the two checkbox events, this one passes the spinner, not the form, as
            // sender.
            PeaksCountChanged?.Invoke(sender, new EventArgs<int>(Convert.ToInt32(this.SpinHighestPeaks.Value)));
       }

       private void CheckEditorAllItemsCheckedChanged(object sender, EventArgs e)
       {
            // CheckedChanged fires for user clicks and for real changes made through the
            // AllSignals and RenderPeaks setters, so the owner is notified in both cases.
            AllSignalsChanged?.Invoke(this, new EventArgs<bool>(this.CheckBoxAllItems.Checked));
       }

       private void CheckEditorShowPeaksCheckedChanged(object sender, EventArgs e)
       {
            RenderPeaksChanged?.Invoke(this, new EventArgs<bool>(this.CheckBoxShowPeaks.Checked));
       }

       private void InitializeComponent()
        {
            this.CheckBoxAllItems = new System.Windows.Forms.CheckBox();
            this.CheckBoxShowPeaks = new System.Windows.Forms.CheckBox();
            this.richTextBoxHighestPeaks = new System.Windows.Forms.RichTextBox();
            this.SpinHighestPeaks = new System.Windows.Forms.NumericUpDown();
            this.LabelHighestPeaks = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.SpinHighestPeaks)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CheckBoxAllItems
            // 
            this.CheckBoxAllItems.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxAllItems.Location = new System.Drawing.Point(335, 0);
            this.CheckBoxAllItems.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxAllItems.Name = "CheckBoxAllItems";
            this.CheckBoxAllItems.Size = new System.Drawing.Size(265, 20);
            this.CheckBoxAllItems.TabIndex = 0;
            this.CheckBoxAllItems.Text = "Get highest peaks of all visible signals";
            this.CheckBoxAllItems.UseVisualStyleBackColor = false;
            this.CheckBoxAllItems.CheckedChanged += new System.EventHandler(this.CheckEditorAllItemsCheckedChanged);
            // 
            // CheckBoxShowPeaks
            // 
            this.CheckBoxShowPeaks.BackColor = System.Drawing.Color.Transparent;
            this.CheckBoxShowPeaks.Location = new System.Drawing.Point(175, 0);
            this.CheckBoxShowPeaks.Margin = new System.Windows.Forms.Padding(0);
            this.CheckBoxShowPeaks.Name = "CheckBoxShowPeaks";
            this.CheckBoxShowPeaks.Size = new System.Drawing.Size(150, 20);
            this.CheckBoxShowPeaks.TabIndex = 12;
            this.CheckBoxShowPeaks.Text = "Mark peaks";
            this.CheckBoxShowPeaks.UseVisualStyleBackColor = false;
            this.CheckBoxShowPeaks.CheckedChanged += new System.EventHandler(this.CheckEditorShowPeaksCheckedChanged);
            // 
            // richTextBoxHighestPeaks
            // 
            this.richTextBoxHighestPeaks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxHighestPeaks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxHighestPeaks.Location = new System.Drawing.Point(10, 75);
            this.richTextBoxHighestPeaks.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBoxHighestPeaks.Name = "richTextBoxHighestPeaks";
            this.richTextBoxHighestPeaks.Size = new System.Drawing.Size(600, 345);
            this.richTextBoxHighestPeaks.TabIndex = 10;
            this.richTextBoxHighestPeaks.Text = "";
            // 
            // SpinHighestPeaks
            // 
            this.SpinHighestPeaks.Location = new System.Drawing.Point(105, 0);
            this.SpinHighestPeaks.Margin = new System.Windows.Forms.Padding(0);
            this.SpinHighestPeaks.Name = "SpinHighestPeaks";
            this.SpinHighestPeaks.Size = new System.Drawing.Size(60, 26);
            this.SpinHighestPeaks.TabIndex = 13;
            this.SpinHighestPeaks.ValueChanged += new System.EventHandler(this.OnPeaksCountChanged);
            // 
            // LabelHighestPeaks
            // 
            this.LabelHighestPeaks.Location = new System.Drawing.Point(0, 0);
            this.LabelHighestPeaks.Margin = System.Windows.Forms.Padding.Empty;
            this.LabelHighestPeaks.Name = "LabelHighestPeaks";
            this.LabelHighestPeaks.Size = new System.Drawing.Size(105, 20);
            this.LabelHighestPeaks.TabIndex = 14;
            this.LabelHighestPeaks.Text = "Highest Peaks:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LabelHighestPeaks);
            this.panel1.Controls.Add(this.CheckBoxShowPeaks);
            this.panel1.Controls.Add(this.SpinHighestPeaks);
            this.panel1.Controls.Add(this.CheckBoxAllItems);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(10, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 35);
            this.panel1.TabIndex = 15;
            // 
            // HighestPeaks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(620, 430);
            this.Controls.Add(this.richTextBoxHighestPeaks);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(23)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.MinimumSize = new System.Drawing.Size(600, 200);
            this.Name = "HighestPeaks";
            this.Sizeable = true;
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.richTextBoxHighestPeaks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.SpinHighestPeaks)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private CheckBox CheckBoxAllItems;
        private RichTextBox richTextBoxHighestPeaks;
        private CheckBox CheckBoxShowPeaks;
        private NumericUpDown SpinHighestPeaks;
        private Label LabelHighestPeaks;
        private Panel panel1;
    }
}
