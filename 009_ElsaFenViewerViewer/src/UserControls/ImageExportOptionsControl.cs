/*
 * Dialog for exporting the diagram as a PNG image. It adds an image-dimension panel to the file
 * name and save-settings handling of ExportControlBase. LoadOptions fills the dimension control
 * from the stored export options, the back buffer size and CurrentSize. ImageExportOptions builds
 * a fresh options object from the dimension control and the file name. SaveOptions either stores
 * that object globally or only clears the stored SaveSettings flag. Before validation, a .png
 * extension is added to the file name when it is missing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Persistence.Constants;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Persistence;

namespace ElsaFen.Viewer.Viewer.UserControls;

/// <summary>
/// Export options for images
/// </summary>
public class ImageExportOptionsControl : ExportControlBase, IImageExportOptionsControl
{
    private Panel panelImageDimension;
    private ImageDimensionsControl imageDimensionsControl;

    /// <summary>
    /// Constructor
    /// </summary>
    public ImageExportOptionsControl()
    {
        InitializeComponent();
        MakeBorderless();
        // Called again at the end of LoadOptions, after the file name and SaveSettings have
        // changed.
        UpdateActions();
    }

    /// <summary>
    /// Current size of the image
    /// </summary>
    public Size CurrentSize { get; set; }

    /// <summary>
    /// Get the image export options
    /// </summary>
    public ImageExportOptions ImageExportOptions
    {
        get
        {
            // A new object is built on each read, so callers get a snapshot of the current control
            // state rather than a live view.
            var imgOpts = new ImageDimensionOptions
            {
                CustomSize = imageDimensionsControl.ImageSize,
                UseDiagramSize = imageDimensionsControl.UseCurrentSize
            };
            return new ImageExportOptions(true)
            {
                ImageDimensionOptions = imgOpts,
                LastExportFilename = Filename,
                SaveSettings = SaveSettings
            };
        }
    }

    /// <inheritdoc />
    protected override void SaveOptions()
    {
        if (SaveSettings)
        {
            // Replaces the whole stored options object with that snapshot.
            Options.Options.Instance.ImageExportOptions = ImageExportOptions;
        }
        else
        {
            // The stored dimensions and file name stay as they were. Only the flag is turned off,
            // so the next LoadOptions reads SaveSettings as false.
            Options.Options.Instance.ImageExportOptions.SaveSettings = false;
        }
    }

    /// <inheritdoc />
    protected override void LoadOptions()
    {
        // CurrentSize is read here, so it must be set before options are loaded. It is passed
        // together with the minimum image size and the back buffer size.
        imageDimensionsControl.Initialize(Consts.ImageMinimumSize,
            DX.Instance.BackBufferSize, CurrentSize,
            Options.Options.Instance.ImageExportOptions.ImageDimensionOptions);
        Filename = Options.Options.Instance.ImageExportOptions.LastExportFilename;
        SaveSettings = Options.Options.Instance.ImageExportOptions.SaveSettings;
        UpdateActions();
    }

    /// <inheritdoc />
    protected override void SetResources()
    {
        base.SetResources();

        FileDialogTitle = Strings.ImageExportOptionsControlFileDialogTitle;
        Filter = Strings.ImageExportOptionsControlFilter;
        DefaultExtension = FileExtensionConstants.Extension(".png");
    }

    /// <inheritdoc />
    protected override void UpdateControls()
    {
        base.UpdateControls();

        // With top docking, the last child index is docked first, so the dimension panel sits
        // above the controls the base class adds.
        Controls.SetChildIndex(panelImageDimension, Controls.Count - 1);
        ActiveControl = imageDimensionsControl;
    }

    /// <inheritdoc />
    protected override void DoStuffBeforeValidate()
    {
        // A name with invalid characters is left unchanged, so validation reports the original
        // name instead of an altered one.
        if (FilesAndFolders.IsFilenameValid(Filename) == FilenameValidationResult.InvalidCharacters)
        {
            return;
        }

        var extension = System.IO.Path.GetExtension(Filename);
        // The check ignores case. For example, "plot.PNG" stays as it is, "plot.jpg" becomes
        // "plot.jpg.png" and "plot" becomes "plot.png".
        if (extension != null && extension.ToLower().Equals(".png"))
        {
            return;
        }

        Filename += ".png";
    }

    /// <inheritdoc />
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.panelImageDimension = new System.Windows.Forms.Panel();
            this.imageDimensionsControl = new ElsaFen.Viewer.Viewer.UserControls.ImageDimensionsControl();
            this.panelImageDimension.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelImageDimension
            // 
            this.panelImageDimension.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelImageDimension.Controls.Add(this.imageDimensionsControl);
            this.panelImageDimension.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelImageDimension.Location = new System.Drawing.Point(10, 40);
            this.panelImageDimension.Name = "panelImageDimension";
            this.panelImageDimension.Size = new System.Drawing.Size(440, 97);
            this.panelImageDimension.TabIndex = 17;
            // 
            // imageDimensionsControl
            // 
            this.imageDimensionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageDimensionsControl.Location = new System.Drawing.Point(0, 0);
            this.imageDimensionsControl.Margin = new System.Windows.Forms.Padding(0);
            this.imageDimensionsControl.Name = "imageDimensionsControl";
            this.imageDimensionsControl.Size = new System.Drawing.Size(440, 97);
            this.imageDimensionsControl.TabIndex = 15;
            // 
            // ImageExportOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(460, 280);
            this.Controls.Add(this.panelImageDimension);
            this.Name = "ImageExportOptionsControl";
            this.panelImageDimension.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    /// <summary>
    /// Explicit interface member that forwards to the inherited ShowDialog.
    /// </summary>
    DialogResult IImageExportOptionsControl.ShowDialog()
    {
        return ShowDialog();
    }
}
