/*
 * Modal, wizard-style view model for the options window that adds a cancel command to the base
 * contracts.
 */
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibVisual.Wpf.Interfaces;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.Interfaces.UseCases.Options
{
    public interface IOptionsMainViewViewModel : IModalViewModel, IWizardViewModelBase
    {
        ICommand OptionsCancelCommand { get; }
    }
}
