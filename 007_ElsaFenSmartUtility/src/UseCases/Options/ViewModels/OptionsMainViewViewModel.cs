/*
 * Runs a modal options window over a list of wizard pages, coordinating page switching, OK, cancel
 * and close. OK and cancel set flags that the window's closing and closed handlers read. Closing
 * is refused while the current page is invalid unless cancel was chosen. Closed reloads the
 * settings only when neither command ran, clears the flags and disposes every page. A page switch
 * away from an invalid page is undone by reselecting that page after the tree's next layout pass.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.LibVisual.Wpf.Windows;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
    public class OptionsMainViewViewModel : WizardViewModelBase, IOptionsMainViewViewModel
    {
        public static readonly DependencyProperty ModelProperty =
           DependencyProperty.Register("Model",
               typeof(IOptionMainModel), typeof(OptionsMainViewViewModel),
               new PropertyMetadata(null));

        /// <summary>
        /// Obtained only in ExecuteLoadedCommand, so it is null before load, which is why
        /// CancelOptions calls it with ?.
        /// </summary>
        private IDeviceStatusService statusService;
        private RelayCommand optionsHelpCommand;
        private RelayCommand optionsOkCommand;
        private RelayCommand optionsCancelCommand;
        /// <summary>
        /// Set by SaveOptions and CancelOptions, then read and cleared in OnModalWindowClosed.
        /// </summary>
        private bool saveOptionsClicked;
        private bool cancelOptionsClicked;
        private RelayCommandGeneric<RoutedPropertyChangedEventArgs<object>> selectedPageChangedCommand;
        private ICommand loadedCommand;

        public OptionsMainViewViewModel() => WindowName = "OptionsMainView";

        public event EventHandler CloseViewModel;

        public string WindowName { get; set; }

        /// <summary>
        /// When false, loading always starts on the first page, whatever page was current.
        /// </summary>
        public bool AllowElseThenFirstPage { get; set; }

        public IOptionMainModel Model
        {
            get => (IOptionMainModel)GetValue(ModelProperty);
            set => SetValue(ModelProperty, value);
        }

        public ICommand OptionsHelpCommand => optionsHelpCommand ?? (optionsHelpCommand = new RelayCommand(
                                                 ExecuteHelp));

        public ICommand OptionsOkCommand => optionsOkCommand ?? (optionsOkCommand = new RelayCommand(
                                                SaveOptions));
        public ICommand OptionsCancelCommand => optionsCancelCommand ?? (optionsCancelCommand = new RelayCommand(
                                                    CancelOptions));
        public ICommand SelectedPageChangedCommand => selectedPageChangedCommand ?? (selectedPageChangedCommand =
                                                      new RelayCommandGeneric<RoutedPropertyChangedEventArgs<object>>(OnSelectedPageChanged));

        public ICommand LoadedCommand => loadedCommand ?? (loadedCommand = new RelayCommand(
                                             ExecuteLoadedCommand));

        public void ExecuteHelp()
        {
            // A model is created for each help request and disposed right after it.
            using (var baseModel = new BaseModel())
            {
                baseModel.ExecuteHelp();
            }
        }

        public override void OnModalWindowClosed(object sender, EventArgs e)
        {
            try
            {
                if (saveOptionsClicked || cancelOptionsClicked)
                {
                    // Both flags are cleared so the next close starts from a clean state. The
                    // early return still runs the finally block, so pages are disposed.
                    saveOptionsClicked = cancelOptionsClicked = false;
                    return;
                }

                Model.RefreshSettings();
            }
            finally
            {
                foreach (var page in Pages)
                {
                    // The finally block disposes pages even if RefreshSettings throws.
                    page?.Dispose();
                }
            }
        }

        public override void OnModalWindowClosing(object sender, CancelEventArgs e)
        {
            var window = sender as WindowWhite;
            // The title-bar close button counts as cancel, so it sets the cancel flag and the
            // close skips validation.
            if (window != null && window.CloseButtonClicked)
            {
                CancelOptions();
            }

            if (cancelOptionsClicked)
            {
                return;
            }

            // For example, after OK on an invalid page, SaveOptions returned early, no flag is
            // set, and the close is refused here.
            e.Cancel = !IsValid();
        }

        public void RaiseCloseViewModelEvent()
        {
            CloseViewModel?.Invoke(this, new EventArgs());
        }

        private void ExecuteLoadedCommand()
        {
            if (!AllowElseThenFirstPage)
            {
                // Requires at least one page, since index 0 is read directly.
                CurrentPage = Pages[0];
            }

            if (CurrentPage != null)
            {
                CurrentPage.IsSelected = true;
            }

            statusService = ServiceAggregator.Get<IDeviceStatusService>();
        }

        private void OnSelectedPageChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            var currentPage = CurrentPage;
            var eventPage = e.NewValue as IWizardPageViewModelBase;
            if (eventPage == null)
            {
                return;
            }

            // The first page selected is adopted without any validation.
            if (currentPage is null)
            {
                CurrentPage = eventPage;
                return;
            }

            if (!currentPage.IsValid())
            {
                // The page can only be reselected through the tree that raised the event. From any
                // other source the switch is ignored and CurrentPage stays as it is.
                if (!(e.Source is TreeView optionsTreeView))
                {
                    return;
                }

                EventHandler eventHandler = null;
                // The handler waits until the tree's next layout pass, then removes itself so it
                // fires once, and reselects the invalid page.
                eventHandler = (s, _) =>
                {
                    optionsTreeView.LayoutUpdated -= eventHandler;
                    currentPage.IsSelected = true;
                };
                optionsTreeView.LayoutUpdated += eventHandler;
                return;
            }

            CurrentPage = eventPage;
        }

        /// <summary>
        /// The flag is set only once the current page is valid, so the close that follows a save
        /// does not reload the settings, while OK on an invalid page (whose close is refused) leaves
        /// a later close to reload them. Only the current page is validated. All pages are saved
        /// before the main model, and AfterSave runs only once everything has been stored.
        /// </summary>
        private void SaveOptions()
        {
            if (!IsValid())
            {
                return;
            }

            saveOptionsClicked = true;
            foreach (var page in Pages)
            {
                page?.Save();
            }

            Model.Save();

            foreach (var page in Pages)
            {
                page.AfterSave();
            }
        }

        /// <summary>
        /// With no current page this returns false, so OK and closing both count as invalid.
        /// </summary>
        private bool IsValid() => CurrentPage != null && CurrentPage.IsValid();

        private void CancelOptions()
        {
            // Set first so the closing handler skips validation and the closed handler skips its
            // own refresh.
            cancelOptionsClicked = true;
            Model.RefreshSettings();
            statusService?.RefreshStatus();

            foreach (var page in Pages)
            {
                page.Cancel();
            }
        }
    }
}
