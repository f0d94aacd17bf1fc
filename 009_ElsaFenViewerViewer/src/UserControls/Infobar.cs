using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    /// <summary>
    /// A bar that shows a notice above a control; Show makes it visible with a text and Hide
    /// hides it again.
    /// </summary>
    public class Infobar : UserControl
    {
        private readonly Label label;

        public Infobar()
        {
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
            BackColor = Color.FromArgb(255, 244, 206);
            Controls.Add(label);
            Height = 24;
            Visible = false;
        }

        public override string Text
        {
            get => label.Text;
            set => label.Text = value;
        }

        public void Show(string text)
        {
            label.Text = text;
            Show();
        }
    }
}
