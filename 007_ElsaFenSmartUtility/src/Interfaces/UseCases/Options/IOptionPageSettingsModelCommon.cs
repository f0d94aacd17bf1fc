namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Contract shared by the option pages: initialize, validate, save, then run the follow-up
    /// steps.
    /// </summary>
    public interface IOptionPageSettingsModelCommon
    {
        /// <summary>
        /// Read settings and fills a temporary settings co
        /// </summary>
        void InitializeData();

        /// <summary>
        /// Validates all setting values
        /// </summary>
        /// <returns>False if any validation did not pass</returns>
        bool IsValid();

        /// <summary>
        /// Saves the settings
        /// </summary>
        /// <returns>True, if all required information are valid; false otherwise</returns>
        bool Save();

        /// <summary>
        /// Called after Save for the steps that need the settings already stored.
        /// </summary>
        void AfterSave();
    }
}
