/*
 * Shows a modal dialog where a sensor is added by hand. SetupViewModel creates a new
 * ManualAddSensorModel, stores it in ManualAddSensorModel and wraps it in a
 * ManualAddSensorViewModel; RunAndInitialize calls it and then shows ManualAddSensorView with that
 * view model.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.LibVisual.Wpf.Interfaces;

namespace ElsaFen.SmartUtility.Controllers
{
    public class ManualAddSensorController : IManualAddSensorController
    {
        /// <summary>
        /// Gets or sets the manual add sensor model.
        /// </summary>
        /// <value>
        /// The manual add sensor model.
        /// </value>
        public IManualAddSensorModel ManualAddSensorModel { get; private set; }

        /// <summary>
        /// Runs and initializes this instance.
        /// </summary>
        public void RunAndInitialize()
        {
            // The cast holds because SetupViewModel always returns a ManualAddSensorViewModel.
            var viewModel = (ManualAddSensorViewModel)SetupViewModel();
            var modalDialogService = ServiceAggregator.Get<IModalDialogService>();

            // The window sizes itself to its content within the given limits (height 300 to 600,
            // width at most 430) and cannot be resized.
            var modalWindowParameters = new ModalWindowParmeters
            {
                MinHeight = 300,
                MaxHeight = 600,
                MaxWidth = 430,
                WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner,
                SizeToContent = System.Windows.SizeToContent.WidthAndHeight,
                ResizeMode = System.Windows.ResizeMode.NoResize,
                ShowInTaskbar = false,
                Title = Strings.AddSensorManually,
                WindowId = Strings.AddSensorManually
            };

            modalDialogService.ShowDialog<ManualAddSensorView>(viewModel, modalWindowParameters);
        }

        /// <summary>
        /// Sets up the view model.
        /// </summary>
        /// <returns>
        /// The view model.
        /// </returns>
        public object SetupViewModel()
        {
            // Each call replaces the model, so ManualAddSensorModel always refers to the model of
            // the most recent dialog.
            ManualAddSensorModel = new ManualAddSensorModel();
            var viewModel = new ManualAddSensorViewModel()
            {
                Model = ManualAddSensorModel
            };
            return viewModel;
        }
    }
}
