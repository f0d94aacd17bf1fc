/*
 * Restores every user option to its defaults when the button is clicked. In the expert viewer it
 * first asks for confirmation, and Cancel leaves everything unchanged. It then deletes the config
 * file, resets the options and tells listeners to reload them.
 */
using System;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls.BaseClasses;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Constants;

namespace ElsaFen.Viewer.Viewer.UserControls
{
    public partial class FactoryDefaultsControl : UserControlGlobalization
    {
        public FactoryDefaultsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces the designer's fixed button text with the localized string.
        /// </summary>
        protected override void SetResources()
        {
            base.SetResources();
            buttonResetToFactory.Text = Strings.ViewerButtonResetSettings;
        }

        private void ButtonResetToFactoryClick(object sender, EventArgs e)
        {
            bool confirm = true;
            if (ProductManager.Instance.ApplicationGuid.Equals(Consts.ExpertViewerGuid))
            {
                confirm = MessageBoxContainer.Show(() => { return Strings.ViewerConfirmResetSettings; }, () => { return Strings.ViewerButtonResetSettings; }, MessageBoxButtons.OKCancel) == DialogResult.OK;
            }

            if (confirm)
            {
                Options.Options.DeleteConfigFile();
                Options.Options.ResetToDefaults();
                // These notifications come after the reset, so listeners reload the default
                // values.
                GlobalChangeDelegator.Instance.NotifyOptionsChange(this, EventArgs.Empty);
                DX.Instance.NotifyOptionsChange();
                TransFormer.Instance.Wrapper.ReloadOptions();
            }
        }
    }
}
