/*
 * Shows an info icon docked on the left and a label filling the rest, with the label text taken
 * from a named string resource. Setting TextResource stores the name and looks up the string at
 * once. SetResources repeats the lookup whenever the base class refreshes resources. A null or
 * empty name leaves the label text unchanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.UserControls;

/// <summary>
/// This user control shows an info icon with a text
/// </summary>
public class InfoControl : UserControlGlobalization
{
    private string textResource = string.Empty;
    /// <summary>
    /// Icon edge length in unscaled pixels. It is passed through ScaleX and ScaleY before the SVG
    /// is rendered.
    /// </summary>
    private const int ImageSize = 40;
    private PictureBox pictureBoxInfo;
    private Label labelText;

    /// <summary>
    /// Constructor
    /// </summary>
    public InfoControl()
    {
        InitializeComponent();

        pictureBoxInfo.Image = ImageResourceHelper.GetSvg(ImageResourceHelper.Info24dpResourceName(), ScaleX(ImageSize), ScaleY(ImageSize));
        // CenterImage keeps the rendered icon at its own size, centred in the picture box.
        pictureBoxInfo.SizeMode = PictureBoxSizeMode.CenterImage;
    }

    /// <summary>
    /// Gets or sets the text resource to show in the label
    /// </summary>
    public string TextResource
    {
        get => textResource;
        set
        {
            textResource = value;
            SetTextResource();
        }
    }

    /// <inheritdoc />
    protected override void SetResources()
    {
        base.SetResources();

        SetTextResource();
    }

    private void SetTextResource()
    {
        // Skipping empty names keeps the label's existing text instead of looking up an empty key.
        if (!string.IsNullOrEmpty(textResource))
        {
            labelText.Text = StringResourceHelper.GetResourceString(TextResource);
        }
    }

    /// <inheritdoc />
    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            this.pictureBoxInfo = new System.Windows.Forms.PictureBox();
            this.labelText = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxInfo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxInfo.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new System.Drawing.Size(40, 40);
            this.pictureBoxInfo.TabIndex = 39;
            this.pictureBoxInfo.TabStop = false;
            // 
            // labelText
            // 
            this.labelText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelText.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelText.Location = new System.Drawing.Point(40, 0);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(420, 40);
            this.labelText.TabIndex = 38;
            this.labelText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.pictureBoxInfo);
            this.Name = "InfoControl";
            this.Size = new System.Drawing.Size(460, 40);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfo)).EndInit();
            this.ResumeLayout(false);
        }
}
