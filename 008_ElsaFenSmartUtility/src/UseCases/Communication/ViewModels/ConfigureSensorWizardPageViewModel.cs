/*
 * Backs a wizard page that configures sensors. The page takes its model from the wizard's model,
 * but only when that is an ICommunicationWizardModel, and hands validation, reset and the finish
 * action to that model. It also handles events from the address and host name text boxes. Each
 * text handler detaches its own command, rewrites the text through the model's validation, adjusts
 * the caret and then reattaches the command. When the wizard finishes, Target copies the wizard's
 * selected devices into the model, calls ConfigureSensors and reports success through
 * ActionResult.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibVisual.Wpf.Behaviours;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Communication;

namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
  public class ConfigureSensorWizardPageViewModel : WizardPageViewModelBase, ICommunicationConfigureSensorPageViewModel
  {
    #region Fields and Properties

    /// <summary>
    /// Stays null when the wizard has no model or its model is not an ICommunicationWizardModel;
    /// BeforeShow and Target both depend on it.
    /// </summary>
    private readonly ICommunicationWizardModel communicationWizardModel;

    /// <summary>
    /// Registered without metadata, so Model defaults to null until the constructor finds a model;
    /// every member checks for null before using it.
    /// </summary>
    public static readonly DependencyProperty ModelProperty =
      DependencyProperty.Register("Model", typeof(ICommunicationConfigureSensorModel), typeof(ConfigureSensorWizardPageViewModel));

    private ICommand adressTextChangedCommand;

    private ICommand adressPreviewKeyDownNextCommand;

    private ICommand hostNameTextChangedCommand;

    private ICommand loadedCommand;

    private ICommand selectivelyIgnoreMouseButtonCommand;

    private ICommand textBoxSelectAllCommand;

    private ICommand dhcpModeSelectionChangedCommand;

    public ICommunicationConfigureSensorModel Model
    {
      get
      {
        return (ICommunicationConfigureSensorModel)GetValue(ModelProperty);
      }

      set
      {
        SetValue(ModelProperty, value);
      }
    }

    public ICommand AdressTextChangedCommand
    {
      get
      {
        // Created on first read and then cached, so the handler's finally block reattaches the
        // same command instance it detached; the other command properties follow the same pattern.
        return this.adressTextChangedCommand ?? (this.adressTextChangedCommand = new RelayCommandGeneric<TextChangedEventArgs>(this.OnAdressTextChanged));
      }
    }

    public ICommand AdressPreviewKeyDownNextCommand
    {
      get
      {
        return this.adressPreviewKeyDownNextCommand ?? (this.adressPreviewKeyDownNextCommand = new RelayCommandGeneric<KeyEventArgs>(this.OnAdressPreviewKeyDownNext));
      }
    }

    public ICommand HostNameTextChangedCommand
    {
      get
      {
        return this.hostNameTextChangedCommand ?? (this.hostNameTextChangedCommand = new RelayCommandGeneric<TextChangedEventArgs>(this.OnHostNameTextChanged));
      }
    }

    public ICommand LoadedCommand
    {
      get
      {
        return this.loadedCommand ?? (this.loadedCommand = new RelayCommand(this.OnLoaded));
      }
    }

    public ICommand SelectivelyIgnoreMouseButtonCommand
    {
      get
      {
        return this.selectivelyIgnoreMouseButtonCommand ?? (this.selectivelyIgnoreMouseButtonCommand = new RelayCommandGeneric<MouseButtonEventArgs>(this.OnSelectivelyIgnoreMouseButton));
      }
    }

    public ICommand TextBoxSelectAllCommand
    {
      get
      {
        return this.textBoxSelectAllCommand ?? (this.textBoxSelectAllCommand = new RelayCommandGeneric<RoutedEventArgs>(this.OnTextBoxSelectAll));
      }
    }

    public ICommand DhcpModeSelectionChangedCommand
    {
      get
      {
        return this.dhcpModeSelectionChangedCommand ?? (this.dhcpModeSelectionChangedCommand = new RelayCommand(this.OnDhcpModeSelectionChangedCommand));
      }
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="ConfigureSensorWizardPageViewModel"/> class.
    /// </summary>
    /// <param name="wizardViewModel">Expects the WizardViewModel.</param>
    public ConfigureSensorWizardPageViewModel(WizardViewModelBase wizardViewModel)
      : base(wizardViewModel, null, Strings.ConfigureSensor, Strings.HintWizardConfigureSensorDescription, "ConfigureSensorWizardPage")
    {
      // The null-conditional covers both a null wizard and a wizard without a model; either case
      // leaves the page without a model.
      if (wizardViewModel?.WizardModel != null)
      {
        this.communicationWizardModel = wizardViewModel.WizardModel as ICommunicationWizardModel;
      }

      if (this.communicationWizardModel != null)
      {
        this.Model = this.communicationWizardModel.CommunicationSuConfigureSensorModel;
      }

      // Target runs as this page's finish action.
      this.Action = this.Target;
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Check if input is valid.
    /// </summary>
    /// <returns>True, if inputf ist valid, else false.</returns>
    public override bool IsValid()
    {
      if (this.Model == null)
      {
        return false;
      }

      // With no model the page is always invalid, so the wizard cannot pass it.
      return this.Model.IsValid();
    }

    /// <summary>
    /// Do operations to set the page to the default state.
    /// </summary>
    public override void BeforeShow()
    {
      if (this.Model == null)
      {
        return;
      }

      // Refills the container from the wizard's current state before clearing errors, so each
      // showing starts from fresh data with no stale error marks.
      this.Model.FillConfigureSensorContainer(this.communicationWizardModel);
      this.Model.ResetErrorProvider();
    }

    /// <summary>
    /// With no model the text comes back unchanged; ValidateHostname works the same way.
    /// </summary>
    public string ValidateByte(string text)
    {
      if (this.Model != null)
      {
        return this.Model.ValidateByte(text);
      }

      return text;
    }

    public string ValidateHostname(string text)
    {
      if (this.Model != null)
      {
        return this.Model.ValidateHostName(text);
      }

      return text;
    }

    #endregion

    #region Private methods
    /// <summary>
    /// Is called by the base and executes the action on the wizard finish.
    /// </summary>
    private void Target()
    {
      if (this.Model != null && this.communicationWizardModel != null)
      {
        // Selected devices are copied at finish time rather than at construction, so choices made
        // on earlier pages are included.
        this.Model.SelectedDevices = this.communicationWizardModel.SelectedDevices;
        this.Model.ConfigureSensors();
      }

      // Reports true whether or not configuration ran.
      this.ActionResult?.Invoke(this, true);
    }

    private void OnAdressTextChanged(TextChangedEventArgs obj)
    {
      TextBox textBox = null;

      try
      {
        textBox = obj.Source as TextBox;

        if (textBox == null)
        {
          return;
        }

        TextBoxBehaviour.SetTextChangedCommand(textBox, null); // remove command, otherwise you run in a stack overflow

        // Caret and text are captured before the text is replaced, so the caret can be placed
        // again and a change can be detected.
        int position = textBox.CaretIndex;
        var lastInput = textBox.Text;
        textBox.Text = this.ValidateByte(textBox.Text);

        if (lastInput != textBox.Text)
        {
          // When validation changed the text, the caret steps back one place, e.g. from 4 to 3;
          // Math.Max keeps a caret at 0 from becoming -1.
          textBox.CaretIndex = Math.Max(0, position - 1);
        }

        // Three characters fill an address part, so focus moves to the next box on its own.
        if (textBox.Text.Length == 3)
        {
          textBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        obj.Handled = true;
      }
      finally
      {
        // Runs even if validation throws, so later edits are still handled; a null text box means
        // no command was detached.
        if (textBox != null)
        {
          TextBoxBehaviour.SetTextChangedCommand(textBox, this.AdressTextChangedCommand); // adding command again
        }
      }
    }

    private void OnAdressPreviewKeyDownNext(KeyEventArgs obj)
    {
      TextBox textBox = obj.Source as TextBox;

      if (textBox == null)
      {
        return;
      }

      // Only a period or Enter advances to the next box, as when typing the dot of an address;
      // every other key passes through.
      if (obj.Key != Key.OemPeriod && obj.Key != Key.Return)
      {
        return;
      }
      // Marked handled so the period never reaches the text box.
      obj.Handled = true;

      textBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
    }

    private void OnHostNameTextChanged(TextChangedEventArgs obj)
    {
      TextBox textBox = null;

      try
      {
        textBox = obj.Source as TextBox;

        if (textBox == null)
        {
          return;
        }

        TextBoxBehaviour.SetTextChangedCommand(textBox, null); // remove command, otherwise you run in a stack overflow

        int position = textBox.CaretIndex;
        var lastInput = textBox.Text;
        textBox.Text = this.ValidateHostname(textBox.Text);
        // Unlike the address handler, the caret is first restored to its old position, then moved
        // back one place only if the text changed.
        textBox.CaretIndex = position;

        if (lastInput != textBox.Text)
        {
          textBox.CaretIndex = Math.Max(0, position - 1);
        }

        obj.Handled = true;
      }
      finally
      {
        if (textBox != null)
        {
          TextBoxBehaviour.SetTextChangedCommand(textBox, this.HostNameTextChangedCommand); // adding command again
        }
      }
    }

    private void OnSelectivelyIgnoreMouseButton(MouseButtonEventArgs e)
    {
      TextBox textBox = e.Source as TextBox;

      if (textBox == null)
      {
        return;
      }

      // A click inside an already focused box proceeds normally; the first click on an unfocused
      // box is swallowed and only gives it focus.
      if (textBox.IsKeyboardFocusWithin)
      {
        return;
      }

      e.Handled = true;
      textBox.Focus();
    }

    /// <summary>
    /// The view's Loaded event and a DHCP mode change both lead to Model.SetControls, which brings
    /// the controls in line with the model.
    /// </summary>
    private void OnLoaded()
    {
      this.SetControls();
    }

    private void OnDhcpModeSelectionChangedCommand()
    {
      this.SetControls();
    }

    private void SetControls()
    {
      this.Model?.SetControls();
    }

    private void OnTextBoxSelectAll(RoutedEventArgs e)
    {
      TextBox textbox = e.Source as TextBox;

      if (textbox == null)
      {
        return;
      }

      e.Handled = true;
      // Selects the whole content.
      textbox.SelectAll();
    }

    #endregion
  }
}
