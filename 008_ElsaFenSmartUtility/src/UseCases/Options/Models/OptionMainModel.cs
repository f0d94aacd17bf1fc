/*
 * Wraps one settings object for the options dialog. Unless another object is assigned first, the
 * first read of ProtoSettings falls back to the shared Settings.Instance, and Save and
 * RefreshSettings pass straight through to that object.
 */
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;

namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
  public class OptionMainModel : IOptionMainModel
  {
    private ISettings settings;

    public ISettings ProtoSettings
    {
      get => this.settings ?? (this.settings = Settings.Instance);
      set => this.settings = value;
    }

    public void Save() => this.ProtoSettings.Save();

    public void RefreshSettings() => this.ProtoSettings.Refresh();
  }
}
