/*
 * A Button that shows a down-arrow image on the right and opens its ContextMenuStrip below itself
 * when clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.ResourceHelper;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public sealed class DropDownButton : Button
    {
        public DropDownButton()
        {
            this.Image = ImageResourceHelper.GetArrowDownResourceImage();
            this.ImageAlign = ContentAlignment.MiddleRight;
            this.TextAlign = ContentAlignment.MiddleLeft;
            this.Click += InternaClick;
        }

        /// <summary>
        /// Opens the menu at the button's bottom-left corner. A button with no ContextMenuStrip
        /// ignores the click.
        /// </summary>
        void InternaClick(object sender, EventArgs e)
        {
            if(this.ContextMenuStrip != null)
            {
                this.ContextMenuStrip.Show(this, new Point(0, this.Height));
            }
        }
    }
}
