/*
 * Drives the modal options window as a wizard of pages bound to an IOptionMainModel. OK checks the
 * current page and then saves the pages and the model; Cancel, or the window's close button,
 * refreshes the model's settings and the device status and cancels each page. Two click flags tell
 * OnModalWindowClosed whether a refresh is still needed, and every page is disposed when the
 * window closes. Switching pages in the tree works only while the current page is valid; otherwise
 * the old page is selected again after the next layout pass.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Globalization;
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
using System.Windows.Input;

namespace ElsaFen.SmartUtility.UseCases.Options.ViewModels
{
  public class OptionsMainViewViewModel : 
    WizardViewModelBase,
    IOptionsMainViewViewModel,
    IModalViewModel,
    IWizardViewModelBase
  {
    /// <summary>
    /// Stored as a dependency property with no default, so Model has to be assigned before OK,
    /// Cancel or closing the window call into it.
    /// </summary>
    public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(nameof (Model), typeof (IOptionMainModel), typeof (OptionsMainViewViewModel), new PropertyMetadata((object) null));
    private IDeviceStatusService statusService;
    private RelayCommand optionsHelpCommand;
    private RelayCommand optionsOkCommand;
    private RelayCommand optionsCancelCommand;
    /// <summary>
    /// Set by SaveOptions and CancelOptions, and read and cleared by OnModalWindowClosed.
    /// </summary>
    private bool saveOptionsClicked;
    private bool cancelOptionsClicked;
    private RelayCommandGeneric<RoutedPropertyChangedEventArgs<object>> selectedPageChangedCommand;
    private ICommand loadedCommand;

    public OptionsMainViewViewModel() => this.WindowName = "Options";

    public event EventHandler CloseViewModel;

    public string WindowName { get; set; }

    /// <summary>
    /// When false, loading always makes the first page current.
    /// </summary>
    public bool AllowElseThenFirstPage { get; set; }

    public IOptionMainModel Model
    {
      get => (IOptionMainModel) this.GetValue(OptionsMainViewViewModel.ModelProperty);
      set => this.SetValue(OptionsMainViewViewModel.ModelProperty, (object) value);
    }

    public ICommand OptionsHelpCommand
    {
      get => this.optionsHelpCommand ?? (this.optionsHelpCommand = new RelayCommand(new Action(this.ExecuteHelp)));
    }

    public ICommand OptionsOkCommand
    {
      get => this.optionsOkCommand ?? (this.optionsOkCommand = new RelayCommand(new Action(this.SaveOptions)));
    }

    public ICommand OptionsCancelCommand
    {
      get => this.optionsCancelCommand ?? (this.optionsCancelCommand = new RelayCommand(new Action(this.CancelOptions)));
    }

    public ICommand SelectedPageChangedCommand
    {
      get => (ICommand) this.selectedPageChangedCommand ?? (ICommand) (this.selectedPageChangedCommand = new RelayCommandGeneric<RoutedPropertyChangedEventArgs<object>>(new Action<RoutedPropertyChangedEventArgs<object>>(this.OnSelectedPageChanged)));
    }

    public ICommand LoadedCommand
    {
      get => this.loadedCommand ?? (this.loadedCommand = (ICommand) new RelayCommand(new Action(this.ExecuteLoadedCommand)));
    }

    public void ExecuteHelp()
    {
      using (BaseModel baseModel = new BaseModel())
        baseModel.ExecuteHelp();
    }

    /// <summary>
    /// A close after OK or Cancel only clears the flags. Any other close discards unsaved changes
    /// by refreshing the model. The pages are disposed in every case, even when the refresh throws.
    /// </summary>
    public override void OnModalWindowClosed(object sender, EventArgs e)
    {
      try
      {
        if (this.saveOptionsClicked || this.cancelOptionsClicked)
        {
          this.saveOptionsClicked = this.cancelOptionsClicked = false;
          return;
        }
        this.Model.RefreshSettings();
      }
      finally
      {
        foreach (IWizardPageViewModelBase page in this.Pages)
          page?.Dispose();
      }
    }

    /// <summary>
    /// The window's close button counts as Cancel. Closing is refused while the current page is
    /// invalid or absent, unless a cancel was recorded.
    /// </summary>
    public override void OnModalWindowClosing(object sender, CancelEventArgs e)
    {
      if (sender is WindowWhite windowWhite && windowWhite.CloseButtonClicked)
        this.CancelOptions();
      if (this.cancelOptionsClicked)
        return;
      e.Cancel = !this.IsValid();
    }

    public void RaiseCloseViewModelEvent()
    {
      EventHandler closeViewModel = this.CloseViewModel;
      if (closeViewModel == null)
        return;
      closeViewModel((object) this, new EventArgs());
    }

    private void ExecuteLoadedCommand()
    {
      if (!this.AllowElseThenFirstPage)
        this.CurrentPage = this.Pages[0];
      if (this.CurrentPage != null)
        this.CurrentPage.IsSelected = true;
      // The status service is looked up only here, so a Cancel before loading skips the status
      // refresh.
      this.statusService = ServiceAggregator.Get<IDeviceStatusService>();
    }

    /// <summary>
    /// Selections that are not wizard pages are ignored. From an invalid current page the switch is
    /// refused: CurrentPage stays as it is, and after the tree's next layout pass the old page is
    /// marked as selected again.
    /// </summary>
    private void OnSelectedPageChanged(RoutedPropertyChangedEventArgs<object> e)
    {
      if (!(e.NewValue is IWizardPageViewModelBase newValue))
        return;
      IWizardPageViewModelBase currentPage = this.CurrentPage;
      if (currentPage == null)
      {
        this.CurrentPage = newValue;
      }
      else
      {
        if (currentPage.IsValid())
        {
          this.CurrentPage = newValue;
        }
        else
        {
          if (!(e.Source is System.Windows.Controls.TreeView optionsTreeView))
            return;
          // Declared before it is assigned so the lambda can unsubscribe itself and run only once.
          EventHandler eventHandler = (EventHandler) null;
          eventHandler = (EventHandler) ((c, d) =>
          {
            optionsTreeView.LayoutUpdated -= eventHandler;
            currentPage.IsSelected = true;
          });
          optionsTreeView.LayoutUpdated += eventHandler;
        }
      }
    }

    private void SaveOptions()
    {
      // Set only once the page is valid: OK on an invalid page keeps the window open, and a later
      // close of another kind must still make OnModalWindowClosed refresh the settings.
      if (!this.IsValid())
        return;
      this.saveOptionsClicked = true;
      // Every page saves before the model is saved, and AfterSave runs only after Model.Save
      // returns.
      foreach (IWizardPageViewModelBase page in this.Pages)
        page?.Save();
      this.Model.Save();
      foreach (IWizardPageViewModelBase page in this.Pages)
        page.AfterSave();
    }

    /// <summary>
    /// False when no page is current, so OK then does nothing and closing is blocked unless a
    /// cancel was recorded.
    /// </summary>
    private bool IsValid() => this.CurrentPage != null && this.CurrentPage.IsValid();

    private void CancelOptions()
    {
      // Recorded first so the close that follows neither refreshes again nor checks validity.
      this.cancelOptionsClicked = true;
      this.Model.RefreshSettings();
      this.statusService?.RefreshStatus();
      foreach (IWizardPageViewModelBase page in this.Pages)
        page.Cancel();
    }
  }
}
