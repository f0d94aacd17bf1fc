/*
 * Describes the options main view model, which is a modal wizard with its own cancel command.
 */
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IOptionsMainViewViewModel : IModalViewModel, IWizardViewModelBase
    {
        ICommand OptionsCancelCommand { get; }
    }
}
