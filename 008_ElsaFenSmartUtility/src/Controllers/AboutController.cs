/*
 * Opens the about box: it builds an AboutViewModel around the message service from
 * ServiceAggregator and passes it, with fixed window parameters, to the modal dialog service
 * registered there; both services must be registered before RunAndInitialize is called.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Basics.ModalWindow;
using System.Windows;
using System.Windows.Controls;
using ElsaFen.LibVisual.Wpf.ViewModels;
using ElsaFen.LibVisual.Wpf.Views;

namespace ElsaFen.SmartUtility.Controllers
{
   public class AboutController : IController
   {
      /// <summary>
      /// Инициализация и запуск контроллера.
      /// </summary>
      public void RunAndInitialize()
      {
         // The as cast would give null for any other type, but SetupViewModel always builds an
         // AboutViewModel, so it is never null here.
         AboutViewModel viewModel = SetupViewModel() as AboutViewModel;
         var messageService = ServiceAggregator.Get<IModalDialogService>();

         // Width 460 and Height 520 are passed together with SizeToContent.WidthAndHeight; how the
         // two are reconciled is left to the dialog service.
         ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters
         {
            Width = 460,
            Height = 520,
            WindowStartupLocation = WindowStartupLocation.CenterOwner,
            SizeToContent = SizeToContent.WidthAndHeight,
            ResizeMode = ResizeMode.NoResize,
            ShowInTaskbar = false,
            Title = Strings.Info,
            TitleKey = "Info",
            WindowId = "AboutInfoId"
         };

         messageService.ShowDialog<AboutView>(viewModel, modalWindowParmeters);
      }

      /// <summary>
      /// Установка модели представления
      /// </summary>
      public object SetupViewModel()
      {
         return new AboutViewModel(ServiceAggregator.Get<IWpfMessageService>());
      }

   }
}
