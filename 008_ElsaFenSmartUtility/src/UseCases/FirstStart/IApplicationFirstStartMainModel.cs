/*
 * Declares a first-start model holding directory settings keyed by string, language settings and a
 * hint text, with methods to validate, save, cancel and set strings.
 */
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using System.Collections.Generic;

namespace ElsaFen.SmartUtility.UseCases.FirstStart
{
    public interface IApplicationFirstStartMainModel
    {

        /// <summary>
        /// Get-only, so entries change in place and the dictionary itself is never replaced.
        /// </summary>
        Dictionary<string, SelectStringSettings> DirectoriesSettings { get; }
        LanguageSettingsContent LanguagesSettingsContent { get; set; }
        string HintApplicationFirstStart { get; }

        #region Methods
        /// <summary>
        /// The bool result tells the caller whether saving succeeded.
        /// </summary>
        bool SaveSettings(bool defaults);
        void Cancel();
        #endregion
        bool IsValid();
        void SetStrings();
    }

}
