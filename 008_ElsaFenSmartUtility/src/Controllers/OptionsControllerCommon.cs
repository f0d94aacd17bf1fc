/*
 * Shows the options dialog. SetupViewModel builds an OptionsMainViewViewModel with an
 * OptionMainModel and fills its Pages through AddPages; RunAndInitialize passes it with resizable
 * window parameters to the modal dialog service from ServiceAggregator. SetToReportPage and
 * SetToDatabaseSettingsPage are set by a caller before the run and cleared once ShowDialog
 * returns, so a request does not carry over to the next opening. AddPages is virtual, so a
 * subclass can change the set of pages.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.UseCases.Options.Models;
using ElsaFen.SmartUtility.UseCases.Options.ViewModels;
using ElsaFen.LibInternal.Basics.ModalWindow;
using System.Windows;
using System.Windows.Controls;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Tools.UserConfiguration.Helpers;

namespace ElsaFen.SmartUtility.Controllers
{
   public class OptionsControllerCommon : IOptionsControllerCommon
   {
      /// <summary>
      /// Непосредственное переключение выбора диалога отчетов
      /// </summary>
      public bool SetToReportPage { get; set; }

      /// <summary>
      /// Непосредственное переключение выбора диалога базы данных.
      /// </summary>
      public bool SetToDatabaseSettingsPage { get; set; }

      /// <summary>
      /// Инициализация и запуск контроллера
      /// </summary>
      public void RunAndInitialize()
      {
         var windowViewModel = (OptionsMainViewViewModel) SetupViewModel();
         var messageService = ServiceAggregator.Get<IModalDialogService>();

         // The window starts at 1024 by 750 and cannot be resized below 800 by 665.
         int defWidth = 1024;
         int defHeight = 750;
         int minWidth = 800;
         int minHeight = 665;
         ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters
         {
            Width = defWidth,
            Height = defHeight,
            MinWidth = minWidth,
            MinHeight = minHeight,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            SizeToContent = SizeToContent.Manual,
            ResizeMode = ResizeMode.CanResize,
            ShowInTaskbar = false,
            WindowId = "OptionsId",
            Title = Strings.Options,
            TitleKey = "Options"
         };

         messageService.ShowDialog<UseCases.Options.Views.OptionsMainView>(windowViewModel, modalWindowParmeters);
         //Непосредственное переключение звыбора диалога отчетов
         SetToReportPage = false;
         // Both flags are cleared whatever the dialog did; an exception from ShowDialog leaves
         // them set.
         SetToDatabaseSettingsPage = false;
      }

      /// <summary>
      /// Установка модели представления
      /// </summary>
      public object SetupViewModel()
      {
         var viewModel = new OptionsMainViewViewModel() { Model = new OptionMainModel() };
         AddPages(viewModel);

         return viewModel;
      }

      /// <summary>
      /// Добавление в ViewModel вкладок.
      /// </summary>
      protected virtual void AddPages(IWizardViewModelBase wizardViewModel)
      {
         //General Settings
         wizardViewModel.Pages.Add(new OptionPageGeneralSettingsViewModel(wizardViewModel, null));
         //Languages
         wizardViewModel.Pages.Add(new OptionPageLanguageSettingsViewModel(wizardViewModel, null));
         //Available Devices
         wizardViewModel.Pages.Add(new OptionPageCommunicationSettingsViewModel(wizardViewModel, null));
         //Update-check-Settings
         if (ProductManager.Instance.CanCheckForUpdate)
         {
            // The order of the Add calls is the page order. With update checks possible and the
            // SmartUtility GUID, the pages are general, language, communication, update check,
            // email import, username and password, and scheduled email import, seven in all; in
            // any other case there are fewer, at least four.
            wizardViewModel.Pages.Add(new OptionPageUpdateCheckSettingsViewModel(wizardViewModel, null));
         }

         //Email-Import-Settings
         if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityGuid)
         {
            // Email import and scheduled email import test the same GUID, so either both appear or
            // neither does.
            wizardViewModel.Pages.Add(new OptionPageEmailImportSettingsViewModel(wizardViewModel, null));
         }

         // Username and Password
         wizardViewModel.Pages.Add(new OptionPageUsernamePasswordSettingsViewModel(wizardViewModel, null));

         // Scheduled email import
         if (ProductManager.Instance.ApplicationGuid == ProductGuids.SmartUtilityGuid)
         {
            wizardViewModel.Pages.Add(new OptionPageScheduledEmailImportSettingsViewModel(wizardViewModel, null));
         }
      }
   }
}
