/*
 * Forwards save and refresh requests to a settings store, which falls back to the shared
 * Settings.Instance on first use unless another store is assigned.
 */
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
    public class OptionMainModel : IOptionMainModel
    {
        private ISettings settings;
        /// <summary>
        /// Assigning null makes the next read fall back to Settings.Instance again.
        /// </summary>
        public ISettings ProtoSettings { get { return settings ?? (settings = Settings.Instance); } set { settings = value; } }

        public void Save()
        {
            ProtoSettings.Save();
        }

        public void RefreshSettings()
        {
            ProtoSettings.Refresh();
        }
    }
}
