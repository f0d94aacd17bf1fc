using System.Collections.Generic;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    /// <summary>
    /// Main model for FirstStart
    /// </summary>
    public interface IApplicationFirstStartMainModel
    {
        /// <summary>
        /// Hint to FirstStart
        /// </summary>
        string HintApplicationFirstStart { get; }

        /// <summary>
        /// Selection settings for Data- and ReportOutputFolder
        /// </summary>
        Dictionary<string, SelectStringSettings> DirectoriesSettings { get; }

        /// <summary>
        /// Settings for Cultures list 
        /// </summary>
        LanguageSettingsContent LanguagesSettingsContent { get; set; }

        /// <summary>
        /// Save all settings
        /// </summary>
        /// <param name="defaults">with default values </param>
        /// <returns>True, if saving was successfull; false otherwise</returns>
        bool SaveSettings(bool defaults);

        /// <summary>
        /// Ends Cultures selection
        /// </summary>
        void Cancel();

        /// <summary>
        /// Validate database settings
        /// </summary>
        /// <returns>True, if all required information are valid; false otherwise</returns>
        bool IsValid();

        /// <summary>
        /// Set the language for itself
        /// </summary>
        void SetStrings();
    }
}
