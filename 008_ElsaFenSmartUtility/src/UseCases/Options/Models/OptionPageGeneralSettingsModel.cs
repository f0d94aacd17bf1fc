/*
 * Backs the general options page, whose directory settings are read, checked and written through
 * an IConfigurationHelper. InitializeData must run first: it resolves the helper from the service
 * aggregator if none was set, creates the content object if missing and fills it from the helper.
 * IsValid and Save use the helper without null checks, and Save stores the directories before the
 * base save. ResetWarnings works only on the proto settings, clearing the hidden warnings and
 * turning the "update not available" notice back on.
 */
using System.Windows;

using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionPageGeneralSettingsModel : BaseModel, IOptionPageGeneralSettingsModel
    {
        public static readonly DependencyProperty DirectoriesSettingsContentProperty =
            DependencyProperty.Register(nameof(DirectoriesSettingsContent), typeof(DirectoriesSettingsContent),
                typeof(ViewModels.OptionPageGeneralSettingsViewModel));
        public DirectoriesSettingsContent DirectoriesSettingsContent
        {
            get => (DirectoriesSettingsContent)GetValue(DirectoriesSettingsContentProperty);
            private set => SetValue(DirectoriesSettingsContentProperty, value);
        }
        internal IConfigurationHelper ConfigurationHelper { get; set; }
        internal IProtoSettings ProtoSettings { get; set; } = Settings.Instance.Proto;

        public void AfterSave()
        {
        }
        public void InitializeData()
        {
            // Resolved only when unset, so a helper assigned earlier through the internal property
            // is kept.
            if (ConfigurationHelper == null)
                ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
            // On repeated calls the existing content object is reused, so GetContent refills the
            // same instance instead of replacing it.
            if (DirectoriesSettingsContent == null)
                DirectoriesSettingsContent = new DirectoriesSettingsContent();
            ConfigurationHelper.GetContent(DirectoriesSettingsContent);
        }
        public bool IsValid()
        {
            return ConfigurationHelper.IsValid(DirectoriesSettingsContent);
        }
        public void ResetWarnings()
        {
            ProtoSettings.GuiOptions.HidedWarnings.Clear();
            ProtoSettings.CheckForUpdatesOptions.ShowUpdateNotAvailable = true;
        }
        public override bool Save()
        {
            ConfigurationHelper.SaveDirectories(DirectoriesSettingsContent);
            return base.Save();
        }
    }
}
