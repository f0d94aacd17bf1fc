using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.LibVisual.Wpf.Helper;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using System.Collections.Generic;
using System.Windows;

namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    /// <summary>
    /// The model for the first start of the application.
    /// </summary>
    /// <seealso cref="ElsaFen.SmartUtility.UseCases.Common.Models.BaseModel" />
    public class ApplicationFirstStartMainModel : BaseModel, IApplicationFirstStartMainModel
    {
        #region Properties

        /// <summary>
        /// Provides access to the directory settings.
        /// </summary>
        public Dictionary<string, SelectStringSettings> DirectoriesSettings { get; } = new Dictionary<string, SelectStringSettings>();

        /// <summary>
        /// Provides access to the LanguagesSettingsContentProperty.
        /// </summary>
        public static readonly DependencyProperty LanguagesSettingsContentProperty =
             DependencyProperty.Register(
                 nameof(LanguagesSettingsContent),
                 typeof(LanguageSettingsContent),
                 typeof(ApplicationFirstStartMainViewModel));

        /// <summary>
        /// Gets or sets the languages settings content.
        /// </summary>
        public LanguageSettingsContent LanguagesSettingsContent
        {
            get => (LanguageSettingsContent)GetValue(LanguagesSettingsContentProperty);
            set => SetValue(LanguagesSettingsContentProperty, value);
        }

        /// <summary>
        /// <see cref="IApplicationFirstStartMainModel"/>
        /// </summary>
        public virtual string HintApplicationFirstStart => Strings.HintApplicationFirstStartSULight;

        /// <summary>
        /// Provides access to ConfigurationHelper
        /// </summary>
        internal IConfigurationHelper ConfigurationHelper { get; set; }

        /// <summary>
        /// Provides access to internal settings.
        /// </summary>
        internal ISettings InternalSettings { get; set; }

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationFirstStartMainModel"/> class.
        /// </summary>
        public ApplicationFirstStartMainModel()
        {
            // Both dependencies are taken from shared instances here; tests or subclasses can swap
            // them through the internal setters after construction.
            InternalSettings = Settings.Instance;
            ConfigurationHelper = ServiceAggregator.Get<IConfigurationHelper>();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Saves the settings.
        /// </summary>
        /// <param name="defaults">If true underlying settings are nulled.</param>
        public virtual bool SaveSettings(bool defaults)
        {
            // With defaults, the dictionary is rebuilt from fresh defaults and all stored settings
            // are cleared before saving, so the user's choices in the dialog are discarded.
            if (defaults)
            {
                InitializeContents(true);
            }
            // Saving always reports success; a failure inside SaveDirectories is not reflected in
            // the return value.
            ConfigurationHelper.SaveDirectories(DirectoriesSettings);
            return true;
        }

        /// <summary>
        /// <see cref="IApplicationFirstStartMainModel"/>
        /// </summary>
        public virtual void Cancel()
        {
            InitializeContents(true);
        }


        /// <summary>
        /// Determines whether model is valid.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid()
        {
            return ConfigurationHelper.IsValid(DirectoriesSettings);
        }

        /// <summary>
        /// Sets the strings.
        /// </summary>
        public virtual void SetStrings()
        {
            // The key may be missing if this runs before InitializeContents has filled the
            // dictionary, so the lookup is guarded.
            if (DirectoriesSettings.ContainsKey(DirectoryEnums.DataDirectory.ToString()))
            {
                DirectoriesSettings[DirectoryEnums.DataDirectory.ToString()].Title =
                    Strings.StandardDirectoryData + Strings.Colon;
                DirectoriesSettings[DirectoryEnums.DataDirectory.ToString()].HintText =
                    Strings.HintSelectDataDirectory;
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public override bool Save()
        {
            // SaveSettings runs first so the base save sees the directories already written; both
            // results must be true for success.
            var result = SaveSettings(false);
            return base.Save() && result;
        }


        /// <summary>
        /// Initializes the contents.
        /// </summary>
        public virtual void InitializeContents(bool refresh)
        {
            // Clearing first keeps Add below from throwing on a duplicate key when contents are
            // initialised more than once.
            DirectoriesSettings.Clear();
            if (refresh)
            {
                // Only a refresh wipes the stored settings, so the directory defaults created next
                // come from a clean state instead of earlier choices.
                InternalSettings.ClearAllSettings();
            }
            LanguagesSettingsContent = LanguageListHelper.CreateLanguageContent(refresh);
            var settings = ConfigurationHelper.CreateDataDirectorySettings();
            DirectoriesSettings.Add(DirectoryEnums.DataDirectory.ToString(), settings);
            // Titles and hints are filled after the entry is added, because SetStrings skips keys
            // that are not yet present.
            SetStrings();
        }
        #endregion
    }
}
