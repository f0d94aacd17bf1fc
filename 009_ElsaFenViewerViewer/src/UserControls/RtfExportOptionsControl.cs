/*
 * A WinForms options control for RTF export that loads stored settings from
 * Options.Instance.RtfExportOptions into its checkboxes, text box and image sub-controls, and
 * turns their current state back into a new RtfExportOptions object. The overridden base hooks
 * split the work: LoadOptions fills the controls, UpdateActions enables the dependent inputs,
 * DoStuffBeforeValidate adjusts the filename's extension, and SaveOptions writes the result back.
 * Two checkbox handlers call UpdateActions so that enabled states follow the user's choices.
 */
namespace ElsaFen.Viewer.Viewer.UserControls
{
    #region Using

    using System;
    using System.Windows.Forms;

    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Globalization;

    using ElsaFen.Viewer.Viewer.Classes;
    using ElsaFen.Viewer.Viewer.Constants;
    using ElsaFen.Viewer.Viewer.Options;
    using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;

    using Strings = ElsaFen.LibInternal.Globalization.Strings;

    #endregion

    /// <summary>
    /// Export dialog page for RTF output, shown modally through the IRtfExportOptionsControl
    /// interface.
    /// </summary>
    public class RtfExportOptionsControl : ExportControlBase, IRtfExportOptionsControl
    {
        #region Fields and Properties

        /// <summary>
        /// Top-docked container for both group boxes and the two image sub-controls; UpdateControls
        /// moves it to the last child index.
        /// </summary>
        private System.Windows.Forms.Panel panel;

        #region Additional text

        private ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerAdditionalText;
        private System.Windows.Forms.TextBox textBoxAdditional;

        #endregion

        #region Export options

        private ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox controlContainerExportOptions;
        private ImageDimensionsControl imageDimensionsControl;
        private ImageTypeControl imageTypeControl;

        /// <summary>
        /// Each of these five checkboxes maps to one Export flag of RtfExportOptions.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAdditionalText;
        private System.Windows.Forms.CheckBox checkBoxImage;
        private System.Windows.Forms.CheckBox checkBoxMeasurementData;
        private System.Windows.Forms.CheckBox checkBoxMeasurementDetails;
        private System.Windows.Forms.CheckBox checkBoxDatasetComment;

        /// <summary>
        /// Builds new ImageDimensionOptions and RtfExportOptions objects from the live control
        /// state on every get, so two reads give two separate instances. Additional text is
        /// included even when its checkbox is off and the text box is disabled.
        /// </summary>
        public RtfExportOptions RtfExportOptions
        {
            get
            {
                var imageDimensionOptions = new ImageDimensionOptions
                {
                    CustomSize = this.imageDimensionsControl.ImageSize,
                    UseDiagramSize = this.imageDimensionsControl.UseCurrentSize
                };

                var rtfExportOptions = new RtfExportOptions
                {
                    AdditionalText = this.textBoxAdditional.Text,
                    ExportAdditionalText = this.checkBoxAdditionalText.Checked,
                    ExportDatasetComment = this.checkBoxDatasetComment.Checked,
                    ExportImage = this.checkBoxImage.Checked,
                    ExportMeasurementData = this.checkBoxMeasurementData.Checked,
                    ExportMeasurementDetails = this.checkBoxMeasurementDetails.Checked,
                    ImageDimensionOptions = imageDimensionOptions,
                    LastExportFilename = this.Filename,
                    ImageType = this.imageTypeControl.ImageType,
                    SaveSettings = SaveSettings
                };

                return rtfExportOptions;
            }
        }

        #endregion

        #endregion

        #region Members

        #region Constructors

        public RtfExportOptionsControl()
        {
            InitializeComponent();
            this.MakeBorderless();
        }

        #endregion

        #region Protected

        protected override void LoadOptions()
        {
            // Sets up the dimensions sub-control from the minimum-size constant, the DX
            // singleton's back buffer and viewport sizes, and the stored dimension options.
            this.imageDimensionsControl.Initialize(Consts.ImageMinimumSize, DX.Instance.BackBufferSize, DX.Instance.ViewPortSize, Options.Instance.RtfExportOptions.ImageDimensionOptions);

            this.Filename = Options.Instance.RtfExportOptions.LastExportFilename;

            #region Additional text

            this.textBoxAdditional.Text = Options.Instance.RtfExportOptions.AdditionalText;
            this.checkBoxAdditionalText.Checked = Options.Instance.RtfExportOptions.ExportAdditionalText;

            #endregion

            #region Export options

            this.checkBoxDatasetComment.Checked = Options.Instance.RtfExportOptions.ExportDatasetComment;
            this.checkBoxImage.Checked = Options.Instance.RtfExportOptions.ExportImage;
            this.checkBoxMeasurementData.Checked = Options.Instance.RtfExportOptions.ExportMeasurementData;
            this.checkBoxMeasurementDetails.Checked = Options.Instance.RtfExportOptions.ExportMeasurementDetails;

            #endregion

            #region File settings

            this.SaveSettings = Options.Instance.RtfExportOptions.SaveSettings;

            #endregion

            #region Image settings

            this.imageTypeControl.ImageType = Options.Instance.RtfExportOptions.ImageType;

            #endregion

            // Setting Checked raises CheckedChanged only when the value actually changes, so a
            // checkbox already holding the stored value would not update its dependent controls.
            // This explicit call makes the enabled states match the loaded values either way.
            UpdateActions();
        }

        protected override void UpdateControls()
        {
            base.UpdateControls();
            // WinForms lays out docked children starting from the highest index, so this gives the
            // top-docked panel its place before the other docked children.
            this.Controls.SetChildIndex(this.panel, Controls.Count - 1);
            // Starts focus on the Image checkbox, which also has tab index 0.
            this.ActiveControl = this.checkBoxImage;
        }

        /// <summary>
        /// Runs before validation. A filename with invalid characters is left as it is.
        /// Otherwise ".rtf" is appended when the extension is present and differs from ".rtf",
        /// case-insensitively. For example, "report.txt" becomes "report.txt.rtf". A name with no
        /// extension gets an empty extension, which also differs, so "report" becomes "report.rtf".
        /// </summary>
        protected override void DoStuffBeforeValidate()
        {
            var validationResult = FilesAndFolders.IsFilenameValid(this.Filename);
            if (validationResult == FilenameValidationResult.InvalidCharacters)
            {
                return;
            }

            // If Filename is null, GetExtension returns null and nothing is appended. "Report.RTF"
            // is left unchanged because the comparison uses the lower-cased extension.
            var extension = System.IO.Path.GetExtension(this.Filename);
            if (extension != null && !extension.ToLower().Equals(".rtf"))
            {
                this.Filename += ".rtf";
            }
        }

        protected override void SetResources()
        {
            base.SetResources();

            #region RTF

            this.FileDialogTitle = Strings.RtfExportOptionsControlFileDialogTitle;
            this.Filter = Strings.RtfExportOptionsControlFilter;
            this.DefaultExtension = "rtf ";

            #endregion

            #region Additional text

            this.checkBoxAdditionalText.Text = Strings.RtfExportOptionsControlAdditionalText;

            #endregion

            #region Export Options

            this.checkBoxDatasetComment.Text = Strings.ViewerDatasetComment;
            this.checkBoxImage.Text = Strings.RtfExportOptionsControlImage;
            this.checkBoxMeasurementData.Text = Strings.RtfExportOptionsControlMeasurementData;
            this.checkBoxMeasurementDetails.Text = Strings.RtfExportOptionsControlMeasurementDetails;

            #endregion

            #region GroupBoxes

            this.controlContainerExportOptions.Text = Strings.RtfExportOptionsControlExport;
            // The group box title reuses the same string as the additional-text checkbox.
            this.controlContainerAdditionalText.Text = Strings.RtfExportOptionsControlAdditionalText;

            #endregion
        }

        protected override void SaveOptions()
        {
            // When saving is on, the whole stored options object is replaced by a fresh snapshot
            // of the controls.
            if (SaveSettings)
            {
                Options.Instance.RtfExportOptions = RtfExportOptions;
                return;
            }

            // When saving is off, only the stored flag is cleared and all other stored values stay
            // as they were. The next LoadOptions therefore restores the earlier values, with the
            // save option unchecked.
            Options.Instance.RtfExportOptions.SaveSettings = false;
        }

        protected override void UpdateActions()
        {
            base.UpdateActions();

            // The Image checkbox gates both image sub-controls, and the additional-text checkbox
            // gates the text box. Their values are still read into RtfExportOptions while they are
            // disabled.
            this.imageDimensionsControl.Enabled = this.checkBoxImage.Checked;
            this.imageTypeControl.Enabled = this.checkBoxImage.Checked;
            this.textBoxAdditional.Enabled = this.checkBoxAdditionalText.Checked;
        }

        #endregion

        #region Private

        /// <summary>
        /// Wired to CheckedChanged in InitializeComponent; only this checkbox and the Image
        /// checkbox change enabled states, so the other three have no handler.
        /// </summary>
        private void CheckBoxAdditionalTextCheckedChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        private void CheckBoxImageCheckedChanged(object sender, EventArgs e)
        {
            UpdateActions();
        }

        #endregion

        #region Public

        /// <summary>
        /// Adds no cleanup of its own; disposal of the child controls is left to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel = new System.Windows.Forms.Panel();
            this.controlContainerAdditionalText = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.textBoxAdditional = new System.Windows.Forms.TextBox();
            this.controlContainerExportOptions = new ElsaFen.Viewer.Viewer.UserControls.BaseClasses.ViewerGroupBox();
            this.checkBoxAdditionalText = new System.Windows.Forms.CheckBox();
            this.checkBoxImage = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementData = new System.Windows.Forms.CheckBox();
            this.checkBoxMeasurementDetails = new System.Windows.Forms.CheckBox();
            this.checkBoxDatasetComment = new System.Windows.Forms.CheckBox();
            this.imageTypeControl = new ElsaFen.Viewer.Viewer.UserControls.ImageTypeControl();
            this.imageDimensionsControl = new ElsaFen.Viewer.Viewer.UserControls.ImageDimensionsControl();
            this.controlContainerFile.SuspendLayout();
            this.panelFileSettings.SuspendLayout();
            this.panel.SuspendLayout();
            this.controlContainerAdditionalText.SuspendLayout();
            this.controlContainerExportOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.controlContainerAdditionalText);
            this.panel.Controls.Add(this.controlContainerExportOptions);
            this.panel.Controls.Add(this.imageTypeControl);
            this.panel.Controls.Add(this.imageDimensionsControl);
            this.panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel.Location = new System.Drawing.Point(10, 146);
            this.panel.Margin = new System.Windows.Forms.Padding(0);
            this.panel.MinimumSize = new System.Drawing.Size(440, 250);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(440, 255);
            this.panel.TabIndex = 15;
            // 
            // controlContainerAdditionalText
            // 
            this.controlContainerAdditionalText.Controls.Add(this.textBoxAdditional);
            this.controlContainerAdditionalText.HeaderImage = null;
            this.controlContainerAdditionalText.Location = new System.Drawing.Point(5, 160);
            this.controlContainerAdditionalText.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainerAdditionalText.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerAdditionalText.Name = "controlContainerAdditionalText";
            this.controlContainerAdditionalText.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.controlContainerAdditionalText.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerAdditionalText.Retracted = false;
            this.controlContainerAdditionalText.Size = new System.Drawing.Size(435, 85);
            this.controlContainerAdditionalText.TabIndex = 11;
            this.controlContainerAdditionalText.TabStop = false;
            // 
            // textBoxAdditional
            // 
            this.textBoxAdditional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxAdditional.Location = new System.Drawing.Point(0, 23);
            this.textBoxAdditional.Multiline = true;
            this.textBoxAdditional.Name = "textBoxAdditional";
            this.textBoxAdditional.Size = new System.Drawing.Size(435, 62);
            this.textBoxAdditional.TabIndex = 6;
            // 
            // controlContainerExportOptions
            // 
            this.controlContainerExportOptions.Controls.Add(this.checkBoxAdditionalText);
            this.controlContainerExportOptions.Controls.Add(this.checkBoxImage);
            this.controlContainerExportOptions.Controls.Add(this.checkBoxMeasurementData);
            this.controlContainerExportOptions.Controls.Add(this.checkBoxMeasurementDetails);
            this.controlContainerExportOptions.Controls.Add(this.checkBoxDatasetComment);
            this.controlContainerExportOptions.HeaderImage = null;
            this.controlContainerExportOptions.Location = new System.Drawing.Point(5, 5);
            this.controlContainerExportOptions.Margin = new System.Windows.Forms.Padding(0);
            this.controlContainerExportOptions.Mode = ElsaFen.LibInternal.Basics.Enumerations.ContainerMode.Light;
            this.controlContainerExportOptions.Name = "controlContainerExportOptions";
            this.controlContainerExportOptions.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.controlContainerExportOptions.Retract = ElsaFen.LibInternal.Basics.Enumerations.Viewer.RetractMode.None;
            this.controlContainerExportOptions.Retracted = false;
            this.controlContainerExportOptions.Size = new System.Drawing.Size(175, 150);
            this.controlContainerExportOptions.TabIndex = 10;
            this.controlContainerExportOptions.TabStop = false;
            this.controlContainerExportOptions.Text = "Export options";
            // 
            // checkBoxAdditionalText
            // 
            this.checkBoxAdditionalText.Location = new System.Drawing.Point(5, 125);
            this.checkBoxAdditionalText.Name = "checkBoxAdditionalText";
            this.checkBoxAdditionalText.Size = new System.Drawing.Size(160, 17);
            this.checkBoxAdditionalText.TabIndex = 4;
            this.checkBoxAdditionalText.Text = "Additional text";
            this.checkBoxAdditionalText.CheckedChanged += new System.EventHandler(this.CheckBoxAdditionalTextCheckedChanged);
            // 
            // checkBoxImage
            // 
            this.checkBoxImage.Location = new System.Drawing.Point(5, 25);
            this.checkBoxImage.Name = "checkBoxImage";
            this.checkBoxImage.Size = new System.Drawing.Size(160, 17);
            this.checkBoxImage.TabIndex = 0;
            this.checkBoxImage.Text = "Image";
            this.checkBoxImage.CheckedChanged += new System.EventHandler(this.CheckBoxImageCheckedChanged);
            // 
            // checkBoxMeasurementData
            // 
            this.checkBoxMeasurementData.Location = new System.Drawing.Point(5, 100);
            this.checkBoxMeasurementData.Name = "checkBoxMeasurementData";
            this.checkBoxMeasurementData.Size = new System.Drawing.Size(160, 17);
            this.checkBoxMeasurementData.TabIndex = 3;
            this.checkBoxMeasurementData.Text = "Measurement data";
            // 
            // checkBoxMeasurementDetails
            // 
            this.checkBoxMeasurementDetails.Location = new System.Drawing.Point(5, 50);
            this.checkBoxMeasurementDetails.Name = "checkBoxMeasurementDetails";
            this.checkBoxMeasurementDetails.Size = new System.Drawing.Size(160, 17);
            this.checkBoxMeasurementDetails.TabIndex = 1;
            this.checkBoxMeasurementDetails.Text = "Measurement details";
            // 
            // checkBoxDatasetComment
            // 
            this.checkBoxDatasetComment.Location = new System.Drawing.Point(5, 75);
            this.checkBoxDatasetComment.Name = "checkBoxDatasetComment";
            this.checkBoxDatasetComment.Size = new System.Drawing.Size(160, 17);
            this.checkBoxDatasetComment.TabIndex = 2;
            this.checkBoxDatasetComment.Text = "Dataset comment";
            // 
            // imageTypeControl
            // 
            this.imageTypeControl.ImageType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.ImageType.Png;
            this.imageTypeControl.Location = new System.Drawing.Point(183, 100);
            this.imageTypeControl.Margin = new System.Windows.Forms.Padding(0);
            this.imageTypeControl.Name = "imageTypeControl";
            this.imageTypeControl.Size = new System.Drawing.Size(252, 55);
            this.imageTypeControl.TabIndex = 9;
            // 
            // imageDimensionsControl
            // 
            this.imageDimensionsControl.Location = new System.Drawing.Point(183, 5);
            this.imageDimensionsControl.Margin = new System.Windows.Forms.Padding(0);
            this.imageDimensionsControl.Name = "imageDimensionsControl";
            this.imageDimensionsControl.Size = new System.Drawing.Size(252, 90);
            this.imageDimensionsControl.TabIndex = 5;
            // 
            // RtfExportOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(460, 430);
            this.Controls.Add(this.panel);
            this.Name = "RtfExportOptionsControl";
            this.controlContainerFile.ResumeLayout(false);
            this.panelFileSettings.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.controlContainerAdditionalText.ResumeLayout(false);
            this.controlContainerAdditionalText.PerformLayout();
            this.controlContainerExportOptions.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Explicit interface implementation. Inside the class, this.ShowDialog cannot bind to the
        /// explicit member, so it resolves to the inherited ShowDialog and does not recurse.
        /// </summary>
        System.Windows.Forms.DialogResult IRtfExportOptionsControl.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
