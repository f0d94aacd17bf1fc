namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    using System.Collections.Generic;
    using System.Windows;

    using Common.Models;

    using LibInternal.Basics.Interfaces.Helper;

    using LibInternal.Tools.Aggregators;
    using LibInternal.Tools.Settings;
    using LibInternal.Tools.Settings.Interfaces;

    using LibVisual.Wpf.BusinessEntities;
    using LibVisual.Wpf.Helper;

    /// <summary>
    /// Implements <see cref="IApplicationFirstStartMainModel"/>
    /// </summary>
    public class ApplicationFirstStartMainModel : BaseModel, IApplicationFirstStartMainModel
    {
        /// <summary>
        /// Identifies <see cref="LanguagesSettingsContent"/>
        /// </summary>
        public static readonly DependencyProperty LanguagesSettingsContentProperty = DependencyProperty.Register(
            "LanguagesSettingsContent", typeof(LanguageSettingsContent), typeof(ApplicationFirstStartMainViewModel));

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationFirstStartMainModel"/> class.
        /// </summary>
        public ApplicationFirstStartMainModel()
        {
            // Both dependencies are resolved once here; tests can replace them through the
            // internal setters.
            this.InternalSettings = Settings.Instance;
            this.ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
        }

        /// <summary>
        /// Gets or sets the languages settings container.
        /// </summary>
        /// <value>
        /// The languages content.
        /// </value>
        public LanguageSettingsContent LanguagesSettingsContent
        {
            get => (LanguageSettingsContent)this.GetValue(LanguagesSettingsContentProperty);
            set => this.SetValue(LanguagesSettingsContentProperty, value);
        }

        /// <summary>
        /// Gets the string <see cref="LibInternal.Globalization.Strings.HintApplicationFirstStartSULight" />
        /// </summary>
        public virtual string HintApplicationFirstStart =>
            LibInternal.Globalization.Strings.HintApplicationFirstStartSULight;

        internal IConfigurationHelper ConfigurationHelper { get; set; }

        /// <summary>
        /// Gets the directories settings dictionary.
        /// strings are keys for first time settings view for different views within the wizard.
        /// </summary>
        public Dictionary<string, SelectStringSettings> DirectoriesSettings { get; } = new Dictionary<string, SelectStringSettings>();

        internal ISettings InternalSettings { get; set; }

        /// <summary>
        /// Saves the chosen language and directories.
        /// </summary>
        /// <param name="defaults">If set to <c>true</c> sets all defaults.</param>
        /// <returns>
        /// Returns <c>true</c>.
        /// </returns>
        public virtual bool SaveSettings(bool defaults)
        {
            // With defaults, the dictionary is rebuilt from cleared settings before saving, so any
            // paths the user entered are thrown away.
            if (defaults)
            {
                this.InitializeContents(true);
            }
            else if (this.LanguagesSettingsContent?.SelectedLanguage != null)
            {
                LanguageListHelper.Save(this.LanguagesSettingsContent.SelectedLanguage);
            }

            // Save the changes
            this.ConfigurationHelper.SaveDirectories(this.DirectoriesSettings);
            // Always true; a failure inside SaveDirectories can only surface as an exception.
            return true;
        }

        /// <summary>
        /// Restores default settings to <see cref="DirectoriesSettings"/>
        /// </summary>
        public virtual void Cancel()
        {
            // Refresh settings objects
            this.InitializeContents(true);
        }

        /// <summary>
        /// Validates if directory paths are valid
        /// </summary>
        /// <returns>
        /// Returns <c> true </c> if path is valid, <c> false </c> otherwise.
        /// </returns>
        public virtual bool IsValid()
        {
            return this.ConfigurationHelper.IsValid(this.DirectoriesSettings);
        }

        /// <summary>
        /// Sets the specific strings of every setting.
        /// </summary>
        public virtual void SetStrings()
        {
            // Both keys are checked because the dictionary can be empty before InitializeContents
            // runs.
            if (this.DirectoriesSettings.ContainsKey("DataPath"))
            {
                this.DirectoriesSettings["DataPath"].Title =
                    LibInternal.Globalization.Strings.StandardDirectoryData + LibInternal.Globalization.Strings.Colon;
                this.DirectoriesSettings["DataPath"].HintText = LibInternal.Globalization.Strings.HintSelectDataDirectory;
            }

            if (this.DirectoriesSettings.ContainsKey("ConfigPath"))
            {
                this.DirectoriesSettings["ConfigPath"].Title =
                    LibInternal.Globalization.Strings.StandardDirectoryConfiguration + LibInternal.Globalization.Strings.Colon;
                this.DirectoriesSettings["ConfigPath"].HintText =
                    LibInternal.Globalization.Strings.HintSelectConfigDirectory;
            }
        }

        /// <summary>
        /// Invokes <see cref="SaveSettings"/>
        /// </summary>
        /// <returns>
        /// Returns <c>true</c> if <see cref="SaveSettings"/> also returns <c>true</c>, otherwise <c>false</c>.
        /// </returns>
        public override bool Save()
        {
            // SaveSettings is called first so the directories are saved even when base.Save()
            // returns false.
            bool saveSettings = this.SaveSettings(false);
            return base.Save() && saveSettings;
        }

        /// <summary>
        /// Initializes the contents.
        /// </summary>
        /// <param name="refresh">
        /// If set to <c>true</c> refreshes new and old.
        /// </param>
        public virtual void InitializeContents(bool refresh)
        {
            // The dictionary is created once and the property is read-only, so this check is
            // always true; clearing is needed because Add below throws on duplicate keys.
            if (this.DirectoriesSettings != null)
            {
                this.DirectoriesSettings.Clear();
            }

            // Refreshing wipes all stored settings, so the helpers below build their entries from
            // defaults rather than from saved values.
            if (refresh)
            {
                this.InternalSettings.ClearAllSettings();
            }

            this.LanguagesSettingsContent = LanguageListHelper.CreateLanguageContent(refresh);

            var dataPathSelectStringSettings = this.ConfigurationHelper.CreateDataDirectorySettings();
            // The keys "DataPath" and "ConfigPath" must match the ones SetStrings looks up.
            this.DirectoriesSettings.Add("DataPath", dataPathSelectStringSettings);

            var configurationPathSelectStringSettings = this.ConfigurationHelper.CreateConfigurationDirectorySettings();
            this.DirectoriesSettings.Add("ConfigPath", configurationPathSelectStringSettings);

            // Runs last so that titles and hints go onto the entries just created.
            this.SetStrings();
        }
    }
}
