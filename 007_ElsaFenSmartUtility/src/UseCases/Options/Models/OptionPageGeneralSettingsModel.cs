/*
 * Holds the directory settings for the general options page and the shared proto settings it
 * edits. InitializeData resolves ConfigurationHelper from ServiceAggregator unless one was
 * assigned, then fills DirectoriesSettingsContent through it. IsValid and Save pass that same
 * content back to the helper, so they rely on InitializeData having run first.
 */
#region Usings

using System.Windows;

using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

#endregion

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageGeneralSettingsModel : BaseModel, IOptionPageGeneralSettingsModel
    {
        #region Fields

        public static readonly DependencyProperty DirectoriesSettingsContentProperty =
            DependencyProperty.Register(nameof(DirectoriesSettingsContent), typeof(DirectoriesSettingsContent),
                typeof(ViewModels.OptionPageGeneralSettingsViewModel));

        #endregion

        #region Constructors

        public OptionPageGeneralSettingsModel()
        {
            // Captured once at construction, so ResetWarnings edits the settings object that was
            // current then.
            ProtoSettings = Settings.Instance.Proto;
        }

        #endregion

        #region Properties

        public DirectoriesSettingsContent DirectoriesSettingsContent
        {
            get => (DirectoriesSettingsContent)GetValue(DirectoriesSettingsContentProperty);
            private set => SetValue(DirectoriesSettingsContentProperty, value);
        }

        internal IProtoSettings ProtoSettings { get; set; }
        internal IConfigurationHelper ConfigurationHelper { get; set; }

        #endregion

        #region Public Methods

        public void AfterSave()
        {
        }

        public void InitializeData()
        {
            // A helper already assigned through the internal setter is kept, not replaced.
            if (ConfigurationHelper == null)
            {
                ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            }

            // Later calls reuse the bound instance, so GetContent refills it instead of swapping
            // in a new object.
            if (DirectoriesSettingsContent == null)
            {
                DirectoriesSettingsContent = new DirectoriesSettingsContent();
            }

            ConfigurationHelper.GetContent(DirectoriesSettingsContent);
        }

        public bool IsValid()
        {
            return ConfigurationHelper.IsValid(DirectoriesSettingsContent);
        }

        public void ResetWarnings()
        {
            // Clears every hidden warning and turns the update-not-available notice back on.
            ProtoSettings.GuiOptions.HidedWarnings.Clear();
            ProtoSettings.CheckForUpdatesOptions.ShowUpdateNotAvailable = true;
        }

        public override bool Save()
        {
            // Directories are written before the base save, and the caller gets the base result.
            ConfigurationHelper.SaveDirectories(DirectoriesSettingsContent);

            return base.Save();
        }

        #endregion
    }
}
