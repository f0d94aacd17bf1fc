/*
 * Describes a modal view model that holds the factory and user template options model.
 */
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionPageFactoryTemplatesSettingsViewModel : IModalViewModel
    {
        IOptionPageFactoryTemplatesSettingsModel Model { get; set; }
    }
}
