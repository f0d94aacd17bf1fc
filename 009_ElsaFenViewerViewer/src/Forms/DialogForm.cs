/*
 * Hosts one ViewerUserControlBase inside a borderless form and sizes the form so the control fits
 * exactly inside the form's padding. The constructor adopts the control as a child and removes the
 * frame. It then works out the form size from the control size plus padding, and places the
 * control at the padding's top-left corner.
 */
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.UserControls;
using System.Drawing;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Forms
{
    public class DialogForm : ElsaFen.Viewer.Viewer.UserControls.BaseClasses.NuFormGlobalization
    {
        /// <summary />
        /// <param name="control">ViewerUserControlBase</param>
        public DialogForm(ViewerUserControlBase control)
        {
            this.InitializeComponent();
            this.DialogClientControl = control;
            ((Control)control).Parent = (Control)this;
            this.Controls.Add((Control)control);
            this.MakeBorderless();
            // Width and height each add the two matching padding sides to the control size. For
            // example, a 300x200 control with padding 10 on every side gives a 320x220 form.
            this.Size = new Size(this.DialogClientControl.Width + this.Padding.Left + this.Padding.Right, this.DialogClientControl.Height + this.Padding.Top + this.Padding.Bottom);
            this.DialogClientControl.Location = new Point(this.Padding.Left, this.Padding.Top);
        }

        /// <summary>
        /// Empty constructor for designer
        /// </summary>
        protected DialogForm()
        {
        }

        /// <summary>
        /// Client control >> the control that is now inside this form as control
        /// </summary>
        protected internal ViewerUserControlBase DialogClientControl { get; set; }


        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(552, 475);
            this.KeyPreview = true;
            this.Name = "DialogForm";
            this.Text = "DialogForm";
            this.ResumeLayout(false);

        }
    }
}
