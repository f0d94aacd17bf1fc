/*
 * Shows the first-start settings window: it builds its view model, passes it to the modal dialog
 * service from ServiceAggregator with resizable, taskbar-visible window parameters, and disposes
 * it once ShowDialog returns. SetupViewModel is virtual, but an override must still return an
 * ApplicationFirstStartMainViewModel or a subclass, because otherwise the as cast gives null and
 * the Dispose call throws.
 */
using ElsaFen.LibInternal.Basics.Interfaces;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.UseCases.FirstStart;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Basics.ModalWindow;
using System.Windows.Controls;
using System.Windows;

namespace ElsaFen.SmartUtility.Controllers
{
   public class ApplicationFirstStartController : IController
   {

      /// <summary>
      /// Инициализация и запуск контроллера
      /// </summary>
      public void RunAndInitialize()
      {
         ApplicationFirstStartMainViewModel viewModel = SetupViewModel() as ApplicationFirstStartMainViewModel;

         var messageService = ServiceAggregator.Get<IModalDialogService>();

         ModalWindowParmeters modalWindowParmeters = new ModalWindowParmeters
         {
            Width = 1024,
            Height = 750,
            MinWidth = 800,
            MinHeight = 665,
            Title = Strings.Grundeinstellungen,
            TitleKey = "Grundeinstellungen",
            WindowStartupLocation = WindowStartupLocation.CenterScreen,
            SizeToContent = SizeToContent.Manual,
            ResizeMode = ResizeMode.CanResize,
            ShowInTaskbar = true,
            WindowId = "ApplicationFirstStartId"
         };

         messageService.ShowDialog<ApplicationFirstStartMainView>(viewModel, modalWindowParmeters);

         // Dispose comes only after ShowDialog returns, so the view model lives as long as that
         // call; an exception from ShowDialog skips the Dispose.
         viewModel.Dispose();
      }

      /// <summary>
      /// Установка модели представления
      /// </summary>
      public virtual object SetupViewModel()
      {
         return new ApplicationFirstStartMainViewModel()
         {
            WindowName = "ApplicationFirstStart"
         };
      }

   }
}
