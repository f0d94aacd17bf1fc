using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// A flat button of the viewer in the primary (filled) or secondary (outlined) style. A string
    /// in Tag names the resource of its text.
    /// </summary>
    public class CustomButton : Button
    {
        private ButtonType buttonType;

        public CustomButton()
        {
            FlatStyle = FlatStyle.Flat;
            ButtonType = ButtonType.Secondary;
        }

        public ButtonType ButtonType
        {
            get => buttonType;
            set
            {
                buttonType = value;
                bool primary = value == ButtonType.Primary;
                BackColor = primary ? ColorManager.GetColor(UiColor.Primary) : ColorManager.GetColor(UiColor.WindowBackground);
                ForeColor = primary ? Color.White : ColorManager.GetColor(UiColor.Text);
                FlatAppearance.BorderColor = ColorManager.GetColor(UiColor.Primary);
                FlatAppearance.BorderSize = 1;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Tag is string resource && !string.IsNullOrEmpty(resource))
            {
                Text = StringResourceHelper.GetResourceString(resource) ?? resource;
            }
        }
    }
}
