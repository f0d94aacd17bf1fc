/*
 * Options model holding the settings object, with save and a settings refresh.
 */
using ElsaFen.LibInternal.Tools.Settings.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionMainModel
    {
        ISettings ProtoSettings { get; set; }

        void Save();

        void RefreshSettings();
    }
}
