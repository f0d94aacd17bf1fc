/*
 * Opens the dialog for adding a sensor by hand. SetupViewModel creates a fresh
 * ManualAddSensorModel, stores it in ManualAddSensorModel and attaches it to a new
 * ManualAddSensorViewModel; RunAndInitialize shows that view model through the modal dialog
 * service from ServiceAggregator. Each run replaces the model, so the property holds the model of
 * the last dialog opened, and it stays readable after the dialog closes.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.BusinessEntities;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Communication.Models;
using ElsaFen.SmartUtility.UseCases.Communication.ViewModels;
using ElsaFen.SmartUtility.UseCases.Communication.Views;
using ElsaFen.LibVisual.Wpf.Interfaces;
using System.Windows;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.ModalWindow;
using System.Windows.Controls;

namespace ElsaFen.SmartUtility.Controllers
{
   public class ManualAddSensorController : IManualAddSensorController
   {
      #region Properties

      /// <summary>
      /// Null until SetupViewModel first runs; only this class can set it.
      /// </summary>
      public IManualAddSensorModel ManualAddSensorModel { get; private set; }

      #endregion Properties

      #region Implementation of IController

      public void RunAndInitialize()
      {
         var manualAddSensorViewModel = SetupViewModel() as ManualAddSensorViewModel;
         var messageService = ServiceAggregator.Get<IModalDialogService>();


         // No Width or Height is given: the window is sized to content within MinHeight 300,
         // MaxHeight 600 and MaxWidth 430, and it cannot be resized. Unlike the other dialogs, no
         // TitleKey is set.
         ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters
            {
               MinHeight = 300,
               MaxHeight = 600,
               MaxWidth = 430,
               WindowStartupLocation = WindowStartupLocation.CenterOwner,
               SizeToContent = SizeToContent.WidthAndHeight,
               ResizeMode = ResizeMode.NoResize,
               ShowInTaskbar = false,
               Title = Strings.AddSensorManually,
               WindowId = "ManualAddSensorsId"
            };

         messageService.ShowDialog<ManualAddSensorView>(manualAddSensorViewModel, modalWindowParmeters);
      }

      /// <summary>
      /// Modell für View anlegen und mit View verbinden.
      /// </summary>
      /// <returns>ViewModel</returns>
      public object SetupViewModel()
      {
         ManualAddSensorModel = new ManualAddSensorModel();

         var viewModel = new ManualAddSensorViewModel
         {
            Model = ManualAddSensorModel
         };

         return viewModel;
      }

      #endregion Implementation of IController
   }
}
