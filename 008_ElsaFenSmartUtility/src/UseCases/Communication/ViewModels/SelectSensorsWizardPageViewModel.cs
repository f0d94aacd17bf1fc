/*
 * Wizard page where the user picks the sensors to communicate with, in single-sensor or
 * multi-sensor mode. It shares its ISelectSensorModel with the wizard's communication model and
 * binds lazily created commands to the sensor ListView. Before Save hands the selection to the
 * wizard model, the page validates the selected count, plus a firmware floor for the load-data
 * wizard. The allowExecuteSelectedCommand flag is switched off while bulk selection changes run,
 * so the SelectionChanged command cannot execute during them. Save relies on the valid field set
 * by the latest IsValid call, so validation has to run first.
 */
namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;
    using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
    using ElsaFen.LibInternal.Basics.MVVM.Commanding;
    using ElsaFen.LibInternal.Globalization;
    using ElsaFen.LibInternal.Tools.Aggregators;
    using ElsaFen.LibVisual.Wpf.Interfaces;
    using ElsaFen.SmartUtility.Helpers;
    using ElsaFen.SmartUtility.Interfaces;
    using System;
    using System.Collections;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class SelectSensorsWizardPageViewModel : LibVisual.Wpf.Wizard.WizardPageViewModelBase, ISelectSensorsWizardPageViewModel
    {
        public static readonly DependencyProperty DeviceContainerProperty =
            DependencyProperty.Register("Model", typeof(ISelectSensorModel), typeof(SelectSensorsWizardPageViewModel));

        public static readonly DependencyProperty OnlyOneSensorAllowedProperty =
            DependencyProperty.Register("OnlyOneSensorAllowed", typeof(bool), typeof(SelectSensorsWizardPageViewModel));

        private readonly IWpfMessageService messageService;
        /// <summary>
        /// True except while a bulk selection change or a ListView sync runs; OnCanSelectedCommand
        /// returns it as the can-execute state of SelectionChangedCommand.
        /// </summary>
        private bool allowExecuteSelectedCommand = true;
        private ISensorListListViewHelper internalSensorListListViewHelper;
        private RelayCommand selectAllCommand;
        private RelayCommand selectNoneCommand;
        private RelayCommandGeneric<object> invertedSelectionCommand;
        private RelayCommandGeneric<object> addSensorCommand;
        private RelayCommand refreshSensorListCommand;
        private RelayCommandGeneric<MouseButtonEventArgs> invertDoubleClickedSensorCommand;
        /// <summary>
        /// Result of the latest IsValid call; Save reads it to decide whether the selection is
        /// passed to the wizard model.
        /// </summary>
        private bool valid;
        private RelayCommandGeneric<SelectionChangedEventArgs> selectionChangedCommand;
        private RelayCommandGeneric<RoutedEventArgs> listViewLoadedCommand;

        /// <summary>
        /// The title is singular or plural depending on onlyOneSensorAllowed. The mode is stored on
        /// this page and also copied to the shared model, so both apply the same rule.
        /// </summary>
        public SelectSensorsWizardPageViewModel(IWizardViewModelBase wizardViewModel, string descriptionKey,
            string errorHeaderKey, bool onlyOneSensorAllowed = false)
            : base(wizardViewModel, null, onlyOneSensorAllowed ? Strings.SelectSensor : Strings.SelectSensors, descriptionKey, "SelectSensorsWizardPage")
        {
            messageService = ServiceAggregator.Get<IWpfMessageService>();
            ErrorHeader = errorHeaderKey;
            OnlyOneSensorAllowed = onlyOneSensorAllowed;
            if (wizardViewModel?.WizardModel is ICommunicationWizardModel wizardModel)
            {
                CommunicationWizardModel = wizardModel;
            }

            if (CommunicationWizardModel != null)
            {
                Model = CommunicationWizardModel.SelectSensorModel;
                Model.OnlyOneSensorAllowed = onlyOneSensorAllowed;
            }
        }

        public ISelectSensorModel Model
        {
            get => (ISelectSensorModel)GetValue(DeviceContainerProperty);
            set => SetValue(DeviceContainerProperty, value);
        }

        public bool OnlyOneSensorAllowed
        {
            get => (bool)GetValue(OnlyOneSensorAllowedProperty);
            set => SetValue(OnlyOneSensorAllowedProperty, value);
        }

        public ISensorListListViewHelper InternalSensorListListViewHelper
        {
            // A default SensorListListViewHelper is created on first use; the setter lets a
            // different helper be supplied instead.
            get => internalSensorListListViewHelper ?? (internalSensorListListViewHelper = new SensorListListViewHelper());
            set => internalSensorListListViewHelper = value;
        }

        /// <summary>
        /// Select-all and select-none are disabled in single-sensor mode.
        /// </summary>
        public ICommand SelectAllCommand => selectAllCommand ?? (selectAllCommand =new RelayCommand(OnSelectAllCommand, () => !OnlyOneSensorAllowed));

        public ICommand SelectNoneCommand => selectNoneCommand ?? (selectNoneCommand =new RelayCommand(OnSelectNoneCommand, () => !OnlyOneSensorAllowed));

        public ICommand AddSensorCommand => addSensorCommand ?? (addSensorCommand = new RelayCommandGeneric<object>(OnAddSensorCommand));

        /// <summary>
        /// In single-sensor mode, inversion can run only with a non-null argument; in multi-sensor
        /// mode it can always run.
        /// </summary>
        public ICommand InvertedSelectionCommand => invertedSelectionCommand ?? (invertedSelectionCommand = new RelayCommandGeneric<object>(OnInvertedSelectionCommand, o => (o != null) || !OnlyOneSensorAllowed));

        public ICommand InvertDoubleClickedSensorCommand => invertDoubleClickedSensorCommand ??
                                                            (invertDoubleClickedSensorCommand =
                                                                new RelayCommandGeneric<MouseButtonEventArgs>(OnSensorInfoChangedCommand));

        public ICommand SelectionChangedCommand => selectionChangedCommand ??
                                                   (selectionChangedCommand =
                                                       new RelayCommandGeneric<SelectionChangedEventArgs>(OnSelectedCommand, OnCanSelectedCommand));

        public ICommand RefreshSensorListCommand =>
            refreshSensorListCommand ?? (refreshSensorListCommand = new RelayCommand(OnRefreshSensorListCommand));

        public ICommand ListViewLoadedCommand => listViewLoadedCommand ??
                                                 (listViewLoadedCommand =
                                                     new RelayCommandGeneric<RoutedEventArgs>(OnListViewLoadedCommand));

        internal ICommunicationWizardModel CommunicationWizardModel { private get; set; }

        protected string ErrorHeader { get; set; }

        /// <summary>
        /// Examples: in single mode, 2 selected sensors give false; in multi mode, 2 give true;
        /// null Devices always gives false.
        /// </summary>
        public override bool IsValid()
        {
            if (Model?.Devices == null)
            {
                valid = false;
            }
            else
            {
                var selectCount = Model.SelectedCount();
                valid = OnlyOneSensorAllowed ? selectCount == 1 : selectCount > 0;
            }

            // Popups are suppressed when DontShowErrorPopUpMessage is set, but the returned result
            // is the same either way.
            if (!valid && !DontShowErrorPopUpMessage)
            {
                messageService.ShowError(ErrorHeader, OnlyOneSensorAllowed ? Strings.YouHaveToSelectOneSensorToFinish : Strings.YouHaveToSelectASensorToFinish,
                    OkCancelButtons.OkOnly);
            }
            else if (valid && ErrorHeader.Equals(Strings.CaptionCommunicationLoadDataTitle))
            {
                // Only a page whose error header equals the load-data caption adds a firmware
                // floor. Any selected device below version 2.5 makes it invalid: a selection of
                // 2.4 and 3.0 fails, while 2.5 and 3.0 passes.
                var result = Model?.Devices?.Where(x => x.Selected)?.ToList();
                if (result?.Where(x => x.FirmwareVersion < new Version(2, 5)).ToList()?.Count > 0)
                {
                    valid = false;

                    if (!DontShowErrorPopUpMessage)
                    {
                        messageService.ShowError(Strings.CaptionCommunicationLoadDataTitle, Strings.NotSupportDownloadingForOlderVersion, OkCancelButtons.OkOnly);
                    }
                }
            }

            return valid;
        }

        public override void Save()
        {
            base.Save();
            // AddSelectedDevices runs only when the last IsValid passed; Model.Save runs either
            // way.
            if (valid)
            {
                CommunicationWizardModel.AddSelectedDevices();
            }

            Model?.Save();
        }

        private void OnSelectAllCommand()
        {
            // The flag is off while the model changes every sensor's selection, so
            // SelectionChangedCommand cannot execute in the middle of the bulk change.
            allowExecuteSelectedCommand = false;
            Model.SelectAllSensors();
            allowExecuteSelectedCommand = true;
        }

        private void OnSelectNoneCommand()
        {
            allowExecuteSelectedCommand = false;
            Model.SelectNoneSensors();
            allowExecuteSelectedCommand = true;
        }

        private void OnInvertedSelectionCommand(object obj)
        {
            allowExecuteSelectedCommand = false;
            // The ListView's selected items are copied into a new ArrayList, so the model works on
            // a snapshot instead of the live collection. Without a list, null is passed to the
            // model.
            if (obj is IList list)
            {
                var arrayList = new ArrayList();
                arrayList.AddRange(list);
                Model.InvertSensorSelection(arrayList);
            }
            else
            {
                Model.InvertSensorSelection(null);
            }

            allowExecuteSelectedCommand = true;
        }

        private void OnRefreshSensorListCommand()
        {
            allowExecuteSelectedCommand = false;
            Model.RefreshSensorList();
            allowExecuteSelectedCommand = true;
        }

        private void OnAddSensorCommand(object o)
        {
            var listView = o as ListView;
            // AddSensor returns null when no sensor was added, and then nothing changes. A new
            // sensor is flagged as manual and merged into the model. It is then selected in the
            // ListView and scrolled into view when IndexOf finds it (index above -1).
            var newDeviceInformation = CommunicationWizardModel.AddSensor();
            if (newDeviceInformation == null)
            {
                return;
            }

            newDeviceInformation.ManuallSensor = true;
            Model.AddOrUpdateDeviceInformation(newDeviceInformation);

            if (listView != null)
            {
                listView.SelectedIndex = Model.IndexOf(newDeviceInformation);
                if (listView.SelectedIndex > -1)
                {
                    listView.ScrollIntoView(listView.SelectedItem);
                }
            }
        }

        private void OnSensorInfoChangedCommand(MouseButtonEventArgs e)
        {
            if (e?.OriginalSource == null)
            {
                return;
            }

            // Handled takes the helper's return value, so the double-click stops routing when the
            // helper reports true.
            e.Handled = InternalSensorListListViewHelper.ChangeSelectionOfDeviceInformationListItem(
                e.OriginalSource as DependencyObject);
        }

        private void OnSelectedCommand(SelectionChangedEventArgs e)
        {
            // In multi-select lists, each device's Selected flag is copied onto the ListView's
            // SelectedItems; single-select lists are left as they are. The flag is off during the
            // copy, so the additions cannot execute this command again.
            allowExecuteSelectedCommand = false;
            if (!(e?.Source is ListView listView) || listView.SelectionMode == SelectionMode.Single)
            {
                return;
            }

            foreach (object item in listView.Items)
            {
                if (item is DeviceInformation deviceInformation && deviceInformation.Selected)
                {
                    listView.SelectedItems.Add(deviceInformation);
                }
            }

            allowExecuteSelectedCommand = true;
        }

        private void OnListViewLoadedCommand(RoutedEventArgs e)
        {
            // On load, the ListView's visible selection is cleared: SelectedItem in single mode,
            // SelectedItems otherwise. The devices' Selected flags are not touched here.
            if (!(e.Source is ListView listView))
            {
                return;
            }

            if (listView.SelectionMode == SelectionMode.Single)
            {
                listView.SelectedItem = null;
                return;
            }

            listView.SelectedItems.Clear();
        }

        private bool OnCanSelectedCommand(SelectionChangedEventArgs obj)
        {
            // Returns false while a bulk change or sync is running, which blocks
            // SelectionChangedCommand.
            return allowExecuteSelectedCommand;
        }
    }
}
