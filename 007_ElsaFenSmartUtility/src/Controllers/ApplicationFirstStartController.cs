/*
 * Shows a settings dialog in a modal window. RunAndInitialize gets a view model from
 * SetupViewModel and gets the dialog service from the service aggregator. It then opens the view
 * model in a resizable window that is centred on screen and listed in the taskbar, and disposes
 * the view model once the dialog call returns.
 */
using System.Runtime.CompilerServices;
using System.Windows;
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.SmartUtility.UseCases.FirstStart;

namespace ElsaFen.SmartUtility.Controllers;

public class ApplicationFirstStartController : IController
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RunAndInitialize()
    {
        // SetupViewModel is virtual and returns object, so an override must still return an
        // ApplicationFirstStartMainViewModel or this cast throws.
        ApplicationFirstStartMainViewModel viewModel = (ApplicationFirstStartMainViewModel)SetupViewModel();
        IModalDialogService dialogService = ServiceAggregator.Get<IModalDialogService>();
        ModalWindowParmeters modalWindowParmeters =
            new ModalWindowParmeters()
            {
                Width = 1024.0, Height = 750.0, MinWidth = 800.0, MinHeight = 665.0,
                Title = Strings.Grundeinstellungen, TitleKey = "daa52b9c-e278-4e7a-9253-5b60010536db",
                WindowStartupLocation = WindowStartupLocation.CenterScreen, SizeToContent = SizeToContent.Manual,
                ResizeMode = ResizeMode.CanResize, ShowInTaskbar = true, WindowId = "aeb4efe7-ba3c-4655-a741-6f81c57e4352"
            };

        dialogService.ShowDialog<ApplicationFirstStartMainView>(viewModel, modalWindowParmeters);
        viewModel.Dispose();
    }

    /// <summary>
    /// Overrides may supply a configured instance, but its runtime type must satisfy the cast in
    /// RunAndInitialize.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public virtual object SetupViewModel()
    {
        return new ApplicationFirstStartMainViewModel()
        {
            WindowName = "Settings"
        };
    }
}
