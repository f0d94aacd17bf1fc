/*
 * Starts the main window. RunAndInitialize first checks that the unit converter has loaded its
 * units; if it has not, it shows an error and shuts the application down, otherwise it shows the
 * main window. MainWindow and MessageService are created on their first get, the window from the
 * view model SetupViewModel builds, and either can be replaced through its setter before use.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.UseCases.Main;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.ModalWindow;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.UnitConverter;
using System.Windows;

namespace ElsaFen.SmartUtility.Controllers
{
   public class MainWindowController : IController
   {
      #region fields	
      private IMainWindow mainWindow;
      private IWpfMessageService messageService;
      #endregion fields	

      #region properties	

      public IMainWindow MainWindow
      {
         get
         {
            // The first get builds MainWindowModel, its view model and the window in one step;
            // later gets return that same instance.
            return mainWindow ?? (mainWindow = new MainWindow((MainWindowViewModel)SetupViewModel()));
         }
         set
         {
            mainWindow = value;
         }
      }
      
      public IWpfMessageService MessageService
      {
         get
         {
            return messageService ?? (messageService = ServiceAggregator.Get<IWpfMessageService>());
         }
         set
         {
            messageService = value;
         }
      }
      #endregion properties	

      #region logic	
      public void RunAndInitialize()
      {
         if (!UnitConverter.Instance.UnitsLoaded)
         {
            MessageService.ShowError(Strings.Error, Strings.ErrorNoUnits, OkCancelButtons.OkOnly);
            Application.Current.Shutdown();
            // The return keeps the method from reaching MainWindow.Show, which would build and
            // show the window after shutdown has been requested.
            return;
         }

         MainWindow.Show();
      }

      public object SetupViewModel()
      {
         var model = new MainWindowModel();
         var viewModel = new MainWindowViewModel(model);

         //Initialize the help manager
         viewModel.InitializeHelpManager();

         return viewModel;
      }
      #endregion logic	
   }
}
