/*
 * Drives a modal dialog for adding a sensor by hand. Input checks run on the model. Their results
 * appear as ErrorObject dependency properties, which stay null when a field is valid. VerifySensor
 * checks port, address, username and password, and calls CheckConnection only when all four pass.
 * The OK command's can-execute check runs that verification each time it is evaluated, then lets
 * the model's ValidSensor flag decide and publishes the result through IsCloseAllow. Cancel tells
 * the model to cancel and always allows the dialog to close.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Basics.MVVM.ViewModel;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
  public class ManualAddSensorViewModel : NotificationBase, IManualAddSensorViewModel, IModalViewModel
  {
    private RelayCommand okayCommand;
    private RelayCommand cancelCommand;
    private RelayCommand verifyCommand;
    private RelayCommand helpCommand;

    /// <summary>
    /// A null default means no error is shown; VerifySensor sets an ErrorObject only for a field
    /// that failed.
    /// </summary>
    public static readonly DependencyProperty ValidAdressProperty =
      DependencyProperty.Register("ValidAdress", typeof(ErrorObject), typeof(ManualAddSensorViewModel), new PropertyMetadata(null));

    public static readonly DependencyProperty ValidUsernameProperty =
      DependencyProperty.Register("ValidUsername", typeof(ErrorObject), typeof(ManualAddSensorViewModel), new PropertyMetadata(null));

    public static readonly DependencyProperty ValidPasswordProperty =
      DependencyProperty.Register("ValidPassword", typeof(ErrorObject), typeof(ManualAddSensorViewModel), new PropertyMetadata(null));

    /// <summary>
    /// Raised through OnCloseViewModel.
    /// </summary>
    public event EventHandler CloseViewModel;

    public string WindowName { get; set; }

    public IManualAddSensorModel Model { get; set; }

    /// <summary>
    /// Always reads the translation manager's current language, so a language switch takes effect
    /// without a cached value.
    /// </summary>
    public CultureInfo CurrentCulture => TranslationManager.Instance.CurrentLanguage;

    public ICommand CancelCommand
    {
      get
      {
        return this.cancelCommand ?? (this.cancelCommand = new RelayCommand(this.CallCancelCommand));
      }
    }

    public ICommand OkCommand
    {
      get
      {
        // CanSaveExecute runs a full verification, so every re-query of OK's state may start a
        // connection check.
        return this.okayCommand ?? (this.okayCommand = new RelayCommand(this.CallSaveCommand, this.CanSaveExecute));
      }
    }

    public ICommand HelpCommand
    {
      get
      {
        return this.helpCommand ?? (this.helpCommand = new RelayCommand(this.ExecuteHelp));
      }
    }

    public ICommand VerifyCommand
    {
      get
      {
        return this.verifyCommand ?? (this.verifyCommand = new RelayCommand(this.VerifySensor));
      }
    }

    private bool isCloseAllow;

    public bool IsCloseAllow
    {
      get { return isCloseAllow; }
      set
      {
        isCloseAllow = value;
        this.RaisePropertyChanged(nameof(this.IsCloseAllow));
      }
    }

    public ErrorObject ValidAdress
    {
      get
      {
        return (ErrorObject)GetValue(ValidAdressProperty);
      }

      set
      {
        SetValue(ValidAdressProperty, value);
      }
    }

    public ErrorObject ValidUsername
    {
      get
      {
        return (ErrorObject)GetValue(ValidUsernameProperty);
      }

      set
      {
        SetValue(ValidUsernameProperty, value);
      }
    }

    public ErrorObject ValidPassword
    {
      get
      {
        return (ErrorObject)GetValue(ValidPasswordProperty);
      }

      set
      {
        SetValue(ValidPasswordProperty, value);
      }
    }

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ManualAddSensorViewModel"/> class.
    /// </summary>
    public ManualAddSensorViewModel()
    {
      // Fixed name by which this dialog is identified.
      this.WindowName = "ManualAddSensor";
    }

    #endregion

    #region Public methods
    public void OnModalWindowClosed(object sender, EventArgs e)
    {
    }

    public void OnModalWindowClosing(object sender, CancelEventArgs e)
    {
    }

    public void ExecuteHelp()
    {
      this.Model?.ExecuteHelp();
    }

    #endregion

    #region Protected and private methods

    protected virtual void OnCloseViewModel()
    {
      this.CloseViewModel?.Invoke(this, EventArgs.Empty);
    }

    private void VerifySensor()
    {
      if (this.Model == null)
      {
        return;
      }

      // The port result seeds the overall flag; the port has no ErrorObject, so a bad port blocks
      // the connection check without marking any field.
      bool isValid = this.Model.IsValidPort();
      // Each error is cleared just before its check, so a field the user has corrected loses its
      // old mark.
      this.ValidAdress = null;

      if (!this.Model.IsValidIpAdress())
      {
        this.ValidAdress = new ErrorObject(Strings.InvalidIp);
        isValid = false;
      }

      this.ValidUsername = null;

      if (!this.Model.IsValidUsername())
      {
        this.ValidUsername = new ErrorObject(Strings.UdpInvalidAuthentification);
        isValid = false;
      }

      this.ValidPassword = null;

      if (!this.Model.IsValidPassword())
      {
        // Username and password failures use the same message.
        this.ValidPassword = new ErrorObject(Strings.UdpInvalidAuthentification);
        isValid = false;
      }

      // The connection is tested only when all four checks pass, e.g. a bad address alone skips
      // it.
      if (isValid)
      {
        this.Model.CheckConnection();
      }
    }

    private bool CanSaveExecute()
    {
      this.VerifySensor();
      // A null model makes OK unavailable; otherwise the model's ValidSensor, which
      // CheckConnection may have just updated, decides.
      this.IsCloseAllow = this.Model != null && this.Model.ValidSensor;
      return this.IsCloseAllow;
    }

    private void CallCancelCommand()
    {
      this.Model?.Cancel();
      // Set after Cancel so the dialog may close whatever the input state.
      this.IsCloseAllow = true;
    }

    private void CallSaveCommand()
    {
    }

    #endregion
  }
}
