/*
 * Options page that shows and edits the signal display settings kept in the shared
 * Options.Instance.SignalsOptions object. The constructor builds the layout, sets localized
 * captions and then loads the current settings into a checkbox, a numeric box and two gradient
 * editors. SaveOptions writes the controls back to the same settings object and then calls
 * DX.Instance.NotifyOptionsChange. Loading and saving mirror each other field by field, so a new
 * setting needs code in both methods.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

namespace ElsaFen.Viewer.Viewer.UserControls.OptionControls
{
    public class SignalOptionsControl : UserControlGlobalization, ITitledControl, IOptionsSaver
    {
        #region Fields

        private ControlContainer signalOptionsOuter;
        private ControlContainer controlContainerSignalSettings;
        private CheckBox DotCheckEdit;
        private ControlContainer controlContainerSpectrogramColors;
        private GradientControl gradientControlSpectogram;
        private ControlContainer controlContainerSignalColors;
        private GradientControl gradientControlSignals;
        private NumericUpDown numericUpDownDots;
        private Label labelDotDescription;
        private InfoControl infoControl1;

        #endregion
        #region Constructors

        public SignalOptionsControl()
        {
            // InitializeComponent must run first, since SetResources and SetOptionsToControl use
            // the controls it creates.
            InitializeComponent();
            SetResources();
            SetOptionsToControl();
            // Set after InitializeComponent, which assigns an empty TextResource.
            infoControl1.TextResource = "ViewerOptionsSignalsDescription";
        }

        #endregion
        #region Properties

        /// <summary>
        /// Page caption, the same string SetResources puts on the outer container header.
        /// </summary>
        public string Title
        {
            get { return Strings.ViewerSignals; }
        }

        #endregion
        #region Methods

        public void SaveOptions()
        {
            Viewer.Options.Options.Instance.SignalsOptions.DotSeries = DotCheckEdit.Checked;

            Viewer.Options.Options.Instance.SignalsOptions.SignalsGradientNew = gradientControlSignals.GetColors();
            Viewer.Options.Options.Instance.SignalsOptions.SpectogramGradientNew = gradientControlSpectogram.GetColors();

            // Reads the displayed text instead of Value; if the text does not parse as an int,
            // DotSeriesPoints keeps its previous value.
            int value;
            if (int.TryParse(numericUpDownDots.Text, out value))
            {
                Viewer.Options.Options.Instance.SignalsOptions.DotSeriesPoints = value;
            }

            // Called only after every setting is written, so the notification comes after all the
            // new values are stored.
            DX.Instance.NotifyOptionsChange();
        }

        public void SetOptionsToControl()
        {
            DotCheckEdit.Checked = Viewer.Options.Options.Instance.SignalsOptions.DotSeries;
            // The "0" format shows a whole number, so a stored 50 appears as "50".
            numericUpDownDots.Text = Viewer.Options.Options.Instance.SignalsOptions.DotSeriesPoints.ToString("0");

            // Cleared before adding so the editor shows only the stored gradient.
            gradientControlSignals.ClearColors();
            gradientControlSignals.AddColors(Viewer.Options.Options.Instance.SignalsOptions.SignalsGradientNew);

            gradientControlSpectogram.ClearColors();
            gradientControlSpectogram.AddColors(Viewer.Options.Options.Instance.SignalsOptions.SpectogramGradientNew);
        }

        protected sealed override void SetResources()
        {
            // The base call runs first, and then the placeholder texts such as "label1" and
            // "checkBox1" set in InitializeComponent are replaced with localized strings.
            base.SetResources();
            this.signalOptionsOuter.Text = Strings.ViewerSignals;
            this.controlContainerSignalColors.Text = Strings.ViewerSignalColors;
            this.controlContainerSpectrogramColors.Text = Strings.ViewerDefaultSpectogramColors;
            this.controlContainerSignalSettings.Text = Strings.ViewerSignalSettings;
            this.DotCheckEdit.Text = Strings.ViewerDotSignals;
            this.labelDotDescription.Text = Strings.ViewerCaptionDotSignalsValue;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.signalOptionsOuter = new ControlContainer();
            this.infoControl1 = new InfoControl();
            this.controlContainerSignalSettings = new ControlContainer();
            this.numericUpDownDots = new NumericUpDown();
            this.labelDotDescription = new Label();
            this.DotCheckEdit = new CheckBox();
            this.controlContainerSpectrogramColors = new ControlContainer();
            this.gradientControlSpectogram = new GradientControl();
            this.controlContainerSignalColors = new ControlContainer();
            this.gradientControlSignals = new GradientControl();
            this.signalOptionsOuter.InnerPanel.SuspendLayout();
            this.signalOptionsOuter.SuspendLayout();
            this.controlContainerSignalSettings.InnerPanel.SuspendLayout();
            this.controlContainerSignalSettings.SuspendLayout();
            ((ISupportInitialize)this.numericUpDownDots).BeginInit();
            this.controlContainerSpectrogramColors.InnerPanel.SuspendLayout();
            this.controlContainerSpectrogramColors.SuspendLayout();
            this.controlContainerSignalColors.InnerPanel.SuspendLayout();
            this.controlContainerSignalColors.SuspendLayout();
            this.SuspendLayout();
            // 
            // signalOptionsOuter
            // 
            this.signalOptionsOuter.BackColor = SystemColors.Window;
            this.signalOptionsOuter.DisplayMode = ContainerMode.Heavy;
            this.signalOptionsOuter.Dock = DockStyle.Fill;
            this.signalOptionsOuter.HeaderHeight = 20;
            this.signalOptionsOuter.HeaderImage = null;
            this.signalOptionsOuter.InnerPanel.BackColor = Color.Transparent;
            this.signalOptionsOuter.InnerPanel.Controls.Add(this.infoControl1);
            this.signalOptionsOuter.InnerPanel.Controls.Add(this.controlContainerSignalSettings);
            this.signalOptionsOuter.InnerPanel.Controls.Add(this.controlContainerSpectrogramColors);
            this.signalOptionsOuter.InnerPanel.Controls.Add(this.controlContainerSignalColors);
            this.signalOptionsOuter.InnerPanel.Location = new Point(1, 20);
            this.signalOptionsOuter.InnerPanel.Name = "Panel";
            this.signalOptionsOuter.InnerPanel.Size = new Size(525, 430);
            this.signalOptionsOuter.InnerPanel.TabIndex = 0;
            this.signalOptionsOuter.Location = new Point(0, 0);
            this.signalOptionsOuter.Margin = new Padding(0);
            this.signalOptionsOuter.Name = "signalOptionsOuter";
            this.signalOptionsOuter.PanelPadding = 0;
            this.signalOptionsOuter.ParentPadding = 0;
            this.signalOptionsOuter.Retract = RetractMode.None;
            this.signalOptionsOuter.RetractChange = null;
            this.signalOptionsOuter.Retracted = false;
            this.signalOptionsOuter.RetractParent = null;
            this.signalOptionsOuter.Size = new Size(527, 451);
            this.signalOptionsOuter.TabIndex = 0;
            this.signalOptionsOuter.Text = "controlContainer1";
            // 
            // infoControl1
            // 
            this.infoControl1.Location = new Point(30, 5);
            this.infoControl1.Margin = new Padding(0);
            this.infoControl1.Name = "infoControl1";
            this.infoControl1.Size = new Size(450, 45);
            this.infoControl1.TabIndex = 37;
            this.infoControl1.TextResource = "";
            // 
            // controlContainerSignalSettings
            // 
            this.controlContainerSignalSettings.DisplayMode = ContainerMode.Heavy;
            this.controlContainerSignalSettings.HeaderHeight = 15;
            this.controlContainerSignalSettings.HeaderImage = null;
            this.controlContainerSignalSettings.InnerPanel.BackColor = Color.Transparent;
            this.controlContainerSignalSettings.InnerPanel.Controls.Add(this.numericUpDownDots);
            this.controlContainerSignalSettings.InnerPanel.Controls.Add(this.labelDotDescription);
            this.controlContainerSignalSettings.InnerPanel.Controls.Add(this.DotCheckEdit);
            this.controlContainerSignalSettings.InnerPanel.Location = new Point(1, 15);
            this.controlContainerSignalSettings.InnerPanel.Name = "Panel";
            this.controlContainerSignalSettings.InnerPanel.Size = new Size(448, 54);
            this.controlContainerSignalSettings.InnerPanel.TabIndex = 0;
            this.controlContainerSignalSettings.Location = new Point(30, 235);
            this.controlContainerSignalSettings.Margin = new Padding(0);
            this.controlContainerSignalSettings.Name = "controlContainerSignalSettings";
            this.controlContainerSignalSettings.PanelPadding = 0;
            this.controlContainerSignalSettings.ParentPadding = 0;
            this.controlContainerSignalSettings.Retract = RetractMode.None;
            this.controlContainerSignalSettings.RetractChange = null;
            this.controlContainerSignalSettings.Retracted = false;
            this.controlContainerSignalSettings.RetractParent = null;
            this.controlContainerSignalSettings.Size = new Size(450, 70);
            this.controlContainerSignalSettings.TabIndex = 36;
            // 
            // numericUpDownDots
            // 
            this.numericUpDownDots.Location = new Point(15, 25);
            this.numericUpDownDots.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.numericUpDownDots.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownDots.Name = "numericUpDownDots";
            this.numericUpDownDots.Size = new Size(55, 20);
            this.numericUpDownDots.TabIndex = 3;
            this.numericUpDownDots.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // labelDotDescription
            // 
            this.labelDotDescription.Location = new Point(75, 25);
            this.labelDotDescription.Name = "labelDotDescription";
            this.labelDotDescription.Size = new Size(115, 20);
            this.labelDotDescription.TabIndex = 2;
            this.labelDotDescription.Text = "label1";
            this.labelDotDescription.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DotCheckEdit
            // 
            this.DotCheckEdit.AutoSize = true;
            this.DotCheckEdit.Location = new Point(5, 5);
            this.DotCheckEdit.Name = "DotCheckEdit";
            this.DotCheckEdit.Size = new Size(80, 17);
            this.DotCheckEdit.TabIndex = 0;
            this.DotCheckEdit.Text = "checkBox1";
            this.DotCheckEdit.UseVisualStyleBackColor = true;
            // 
            // controlContainerSpectrogramColors
            // 
            this.controlContainerSpectrogramColors.BackColor = Color.Transparent;
            this.controlContainerSpectrogramColors.DisplayMode = ContainerMode.Heavy;
            this.controlContainerSpectrogramColors.HeaderHeight = 15;
            this.controlContainerSpectrogramColors.HeaderImage = null;
            this.controlContainerSpectrogramColors.InnerPanel.Controls.Add(this.gradientControlSpectogram);
            this.controlContainerSpectrogramColors.InnerPanel.Location = new Point(1, 15);
            this.controlContainerSpectrogramColors.InnerPanel.Name = "Panel";
            this.controlContainerSpectrogramColors.InnerPanel.Size = new Size(448, 69);
            this.controlContainerSpectrogramColors.InnerPanel.TabIndex = 0;
            this.controlContainerSpectrogramColors.Location = new Point(30, 145);
            this.controlContainerSpectrogramColors.Margin = new Padding(0);
            this.controlContainerSpectrogramColors.Name = "controlContainerSpectrogramColors";
            this.controlContainerSpectrogramColors.PanelPadding = 0;
            this.controlContainerSpectrogramColors.ParentPadding = 0;
            this.controlContainerSpectrogramColors.Retract = RetractMode.None;
            this.controlContainerSpectrogramColors.RetractChange = null;
            this.controlContainerSpectrogramColors.Retracted = false;
            this.controlContainerSpectrogramColors.RetractParent = null;
            this.controlContainerSpectrogramColors.Size = new Size(450, 85);
            this.controlContainerSpectrogramColors.TabIndex = 33;
            // 
            // gradientControlSpectogram
            // 
            this.gradientControlSpectogram.BackColor = Color.Transparent;
            this.gradientControlSpectogram.GradientMode = GradientMode.Horizontal;
            this.gradientControlSpectogram.Location = new Point(10, 5);
            this.gradientControlSpectogram.Margin = new Padding(0);
            this.gradientControlSpectogram.Name = "gradientControlSpectogram";
            this.gradientControlSpectogram.Size = new Size(440, 55);
            this.gradientControlSpectogram.TabIndex = 3;
            // 
            // controlContainerSignalColors
            // 
            this.controlContainerSignalColors.BackColor = Color.Transparent;
            this.controlContainerSignalColors.DisplayMode = ContainerMode.Heavy;
            this.controlContainerSignalColors.HeaderHeight = 15;
            this.controlContainerSignalColors.HeaderImage = null;
            this.controlContainerSignalColors.InnerPanel.Controls.Add(this.gradientControlSignals);
            this.controlContainerSignalColors.InnerPanel.Location = new Point(1, 15);
            this.controlContainerSignalColors.InnerPanel.Name = "Panel";
            this.controlContainerSignalColors.InnerPanel.Size = new Size(448, 69);
            this.controlContainerSignalColors.InnerPanel.TabIndex = 0;
            this.controlContainerSignalColors.Location = new Point(30, 55);
            this.controlContainerSignalColors.Margin = new Padding(0);
            this.controlContainerSignalColors.Name = "controlContainerSignalColors";
            this.controlContainerSignalColors.PanelPadding = 0;
            this.controlContainerSignalColors.ParentPadding = 0;
            this.controlContainerSignalColors.Retract = RetractMode.None;
            this.controlContainerSignalColors.RetractChange = null;
            this.controlContainerSignalColors.Retracted = false;
            this.controlContainerSignalColors.RetractParent = null;
            this.controlContainerSignalColors.Size = new Size(450, 85);
            this.controlContainerSignalColors.TabIndex = 32;
            // 
            // gradientControlSignals
            // 
            this.gradientControlSignals.BackColor = Color.Transparent;
            this.gradientControlSignals.GradientMode = GradientMode.Horizontal;
            this.gradientControlSignals.Location = new Point(10, 5);
            this.gradientControlSignals.Margin = new Padding(0);
            this.gradientControlSignals.Name = "gradientControlSignals";
            this.gradientControlSignals.Size = new Size(440, 55);
            this.gradientControlSignals.TabIndex = 0;
            // 
            // SignalOptionsControl
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.signalOptionsOuter);
            this.Name = "SignalOptionsControl";
            this.Size = new Size(527, 451);
            this.signalOptionsOuter.InnerPanel.ResumeLayout(false);
            this.signalOptionsOuter.ResumeLayout(false);
            this.controlContainerSignalSettings.InnerPanel.ResumeLayout(false);
            this.controlContainerSignalSettings.InnerPanel.PerformLayout();
            this.controlContainerSignalSettings.ResumeLayout(false);
            ((ISupportInitialize)this.numericUpDownDots).EndInit();
            this.controlContainerSpectrogramColors.InnerPanel.ResumeLayout(false);
            this.controlContainerSpectrogramColors.ResumeLayout(false);
            this.controlContainerSignalColors.InnerPanel.ResumeLayout(false);
            this.controlContainerSignalColors.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
