using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    /// <summary>
    /// Main model of the options dialog. Changes go to the proto-settings first and reach disk only
    /// through Save.
    /// </summary>
    public interface IOptionMainModel
    {
        /// <summary>
        /// This is a internal settings object, that mirrors all user data that can be changed in the Options dialog
        /// </summary>
        ISettings ProtoSettings { get; set; }

        /// <summary>
        /// Saves (write to disk) the proto-settings. 
        /// </summary>
        void Save();

        /// <summary>
        /// Reloads the proto-settings.
        /// </summary>
        void RefreshSettings();
    }
}
