using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// Choice of the image format the RTF export embeds: PNG or Windows metafile, one radio
    /// button each. ImageTypeChanged reports a change by the user.
    /// </summary>
    public class ImageTypeControl : UserControl
    {
        private readonly RadioButton radioButtonPng;
        private readonly RadioButton radioButtonWmf;

        public ImageTypeControl()
        {
            radioButtonPng = new RadioButton { Text = "PNG", Dock = DockStyle.Top, Checked = true };
            radioButtonWmf = new RadioButton { Text = "WMF", Dock = DockStyle.Top };
            Controls.Add(radioButtonWmf);
            Controls.Add(radioButtonPng);
            radioButtonPng.CheckedChanged += OnCheckedChanged;
        }

        public event EventHandler ImageTypeChanged;

        public ImageType ImageType
        {
            get => radioButtonWmf.Checked ? ImageType.Wmf : ImageType.Png;
            set
            {
                radioButtonPng.Checked = value == ImageType.Png;
                radioButtonWmf.Checked = value == ImageType.Wmf;
            }
        }

        private void OnCheckedChanged(object sender, EventArgs e)
        {
            ImageTypeChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
