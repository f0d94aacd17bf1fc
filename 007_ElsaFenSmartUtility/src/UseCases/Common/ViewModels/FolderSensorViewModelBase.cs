namespace ElsaFen.SmartUtility.UseCases.Common.ViewModels
{
    using System.Collections;
    using System.Windows;
    using System.Windows.Input;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.LibVisual.Wpf.Wizard;
    using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

    /// <summary>
    /// The wizard page that lists the sensors found in a data folder (rescan folder, import, mail
    /// export): the folder is scanned when the page shows, and the sensors are selected with the
    /// page's commands. The page is valid when the folder is; leaving it saves the model.
    /// </summary>
    public class FolderSensorViewModelBase : WizardPageViewModelBase, IFolderSensorViewModelBase
    {
        /// <summary>
        /// The model of the sensors in the folder.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.Register(
            nameof(Model), typeof(IFolderSensorModel), typeof(FolderSensorViewModelBase));

        private ICommand refreshSensorListCommand;
        private ICommand selectAllCommand;
        private ICommand selectNoneCommand;
        private ICommand invertedSelectionCommand;
        private ICommand allAlarmSelectionCommand;
        private ICommand mainAlarmSelectionCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="FolderSensorViewModelBase" /> class.
        /// </summary>
        /// <param name="wizardViewModel">The wizard that shows the page.</param>
        /// <param name="model">The model of the sensors in the folder.</param>
        /// <param name="title">The title of the page.</param>
        /// <param name="description">The description of the page.</param>
        /// <param name="automationId">The id used by tests.</param>
        public FolderSensorViewModelBase(IWizardViewModelBase wizardViewModel, IFolderSensorModel model, string title, string description, string automationId)
            : base(wizardViewModel, null, title, description, automationId)
        {
            this.Model = model;
        }

        /// <summary>
        /// Gets or sets the model of the sensors in the folder.
        /// </summary>
        public IFolderSensorModel Model
        {
            get => (IFolderSensorModel)this.GetValue(ModelProperty);
            set => this.SetValue(ModelProperty, value);
        }

        /// <inheritdoc />
        public ICommand RefreshSensorListCommand => this.refreshSensorListCommand ?? (this.refreshSensorListCommand = new RelayCommand(() => this.Model?.ScanFolderForDevices()));

        /// <inheritdoc />
        public ICommand SelectAllCommand => this.selectAllCommand ?? (this.selectAllCommand = new RelayCommand(() => this.Model?.SelectAllSensors()));

        /// <inheritdoc />
        public ICommand SelectNoneCommand => this.selectNoneCommand ?? (this.selectNoneCommand = new RelayCommand(() => this.Model?.SelectNoneSensors()));

        /// <inheritdoc />
        public ICommand InvertedSelectionCommand => this.invertedSelectionCommand ?? (this.invertedSelectionCommand =
            new RelayCommandGeneric<object>(devices => this.Model?.InvertSensorSelection(devices as IList ?? this.Model.Devices)));

        /// <inheritdoc />
        public ICommand AllAlarmSelectionCommand => this.allAlarmSelectionCommand ?? (this.allAlarmSelectionCommand = new RelayCommand(() => this.Model?.SelectAnyAlarm()));

        /// <inheritdoc />
        public ICommand MainAlarmSelectionCommand => this.mainAlarmSelectionCommand ?? (this.mainAlarmSelectionCommand = new RelayCommand(() => this.Model?.SelectMainAlarm()));

        /// <inheritdoc />
        public override void BeforeShow()
        {
            base.BeforeShow();
            this.Model?.ScanFolderForDevices();
        }

        /// <inheritdoc />
        public override bool IsValid()
        {
            return this.Model != null && this.Model.IsValidLoadDataDirectory();
        }

        /// <inheritdoc />
        public override void Save()
        {
            this.Model?.Save();
        }
    }
}
