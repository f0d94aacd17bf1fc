using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.MVVM.Commanding;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibVisual.Wpf.Wizard;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Helpers;

namespace ElsaFen.SmartUtility.UseCases.Communication.ViewModels
{
    /// <summary>
    ///  Abschnitt in dem die Sensoren ausgewählt werden.
    /// </summary>
    public class SelectSensorsWizardPageViewModel : WizardPageViewModelBase, ISelectSensorsWizardPageViewModel
    {
        #region Public Dependencies

        /// <summary>
        ///  Abhängigkeitsobjekt für den Sensorencontainer.
        /// </summary>
        public static readonly DependencyProperty DeviceContainerProperty = DependencyProperty.Register("Model", typeof(ISelectSensorModel), typeof(SelectSensorsWizardPageViewModel));

        /// <summary>
        /// Abhängigkeitsobjekt für die einzelne Sensorauswahl.
        /// </summary>
        public static readonly DependencyProperty OnlyOneSensorAllowedProperty = DependencyProperty.Register("OnlyOneSensorAllowed", typeof(bool), typeof(SelectSensorsWizardPageViewModel));
        #endregion

        #region Interfaces Members

        /// <summary>
        /// Used by IsValid to report a failed validation; it is only read here and is never
        /// assigned in the code shown.
        /// </summary>
        private readonly IWpfMessageService messageService;

        /// <summary>
        ///  Helper welcher sich um die Listview der Sensorauswahl kümmert.
        /// </summary>
        private ISensorListListViewHelper internalSensorListListViewHelper;

        /// <summary>
        /// Command for seleting all sensors.
        /// </summary>
        private RelayCommand selectAllCommand;

        /// <summary>
        /// Command for deselecting all sensors.
        /// </summary>
        private RelayCommand selectNoneCommand;

        /// <summary>
        /// Command for inverting the selection.
        /// </summary>
        private RelayCommandGeneric<object> invertedSelectionCommand;

        /// <summary>
        ///  Command for adding a sensor.
        /// </summary>
        private RelayCommandGeneric<object> addSensorCommand;

        /// <summary>
        /// Command for refreshing the sensor list.
        /// </summary>
        private RelayCommand refreshSensorListCommand;

        /// <summary>
        /// Command for seleting a sensor with double click in the sensor list.
        /// </summary>
        private RelayCommandGeneric<MouseButtonEventArgs> invertDoubleClickedSensorCommand;

        /// <summary>
        /// Result of the last IsValid call; Save only adds the selected devices when this is true,
        /// so IsValid must run before Save.
        /// </summary>
        private bool valid;

        private RelayCommandGeneric<SelectionChangedEventArgs> selectionChangedCommand;

        /// <summary>
        /// Guard for SelectionChangedCommand. It is false while the model changes the selection in
        /// bulk, so selection events raised during that time do not reach OnSelectedCommand. The
        /// field starts out true, so the command is enabled as soon as the page is loaded.
        /// </summary>
        private bool allowExecuteSelectedCommand = true;

        private RelayCommandGeneric<RoutedEventArgs> listViewLoadedCommand;
        #endregion

        #region Public Properties
        /// <summary>
        //  Anbindung des Datamodell der View.
        /// </summary>
        public ISelectSensorModel Model { get => (ISelectSensorModel)GetValue(DeviceContainerProperty); set => SetValue(DeviceContainerProperty, value); }

        /// <summary>
        //  Anbindung an die Konigurationsdaten.
        /// </summary>
        public bool OnlyOneSensorAllowed { get => (bool)GetValue(OnlyOneSensorAllowedProperty); set => SetValue(OnlyOneSensorAllowedProperty, value); }

        /// <summary>
        ///  Helper welcher sich um die Listview der Sensorauswahl kümmert.
        /// </summary>
        public ISensorListListViewHelper InternalSensorListListViewHelper { get => internalSensorListListViewHelper ?? (internalSensorListListViewHelper = new SensorListListViewHelper()); set => internalSensorListListViewHelper = value; }

        /// <summary>
        /// Select all and select none make no sense when exactly one sensor must be chosen, so both
        /// are disabled in that mode.
        /// </summary>
        public ICommand SelectAllCommand => selectAllCommand ?? (selectAllCommand = new RelayCommand(OnSelectAllCommand, () => !OnlyOneSensorAllowed));

        public ICommand SelectNoneCommand => selectNoneCommand ?? (selectNoneCommand = new RelayCommand(OnSelectNoneCommand, () => !OnlyOneSensorAllowed));

        /// <summary>
        /// Commands for adding a sensor manuall per action.
        /// </summary>
        public ICommand AddSensorCommand => addSensorCommand ?? (addSensorCommand = new RelayCommandGeneric<object>(OnAddSensorCommand));

        /// <summary>
        /// With a single-sensor limit, inverting is only allowed on a given item list. With a null
        /// parameter, the whole list would be inverted and several sensors could end up selected.
        /// </summary>
        public ICommand InvertedSelectionCommand => invertedSelectionCommand ?? (invertedSelectionCommand = new RelayCommandGeneric<object>(OnInvertedSelectionCommand, o => o != null || !OnlyOneSensorAllowed));

        /// <summary>
        /// Commands for seleting a sensor with double click in the sensor list.
        /// </summary>
        public ICommand InvertDoubleClickedSensorCommand => invertDoubleClickedSensorCommand ?? (invertDoubleClickedSensorCommand = new RelayCommandGeneric<MouseButtonEventArgs>(OnSensorInfoChangedCommand));

        /// <summary>
        /// Command wird ausgeführt wenn der Sensor in der Liste der Sensoren aus- bzw. abgewählt wird.
        /// </summary>
        public ICommand SelectionChangedCommand => selectionChangedCommand ?? (selectionChangedCommand = new RelayCommandGeneric<SelectionChangedEventArgs>(OnSelectedCommand, OnCanSelectedCommand));

        /// <summary>
        /// Command wird zum aktualisieren der Sensorliste benutzt.
        /// </summary>
        public ICommand RefreshSensorListCommand => refreshSensorListCommand ?? (refreshSensorListCommand = new RelayCommand(OnRefreshSensorListCommand));

        /// <summary>
        /// Command wird ausgeführt wenn die View der Sensorenauswahl geladen wird.
        /// </summary>
        public ICommand ListViewLoadedCommand => listViewLoadedCommand ?? (listViewLoadedCommand = new RelayCommandGeneric<RoutedEventArgs>(OnListViewLoadedCommand));

        /// <summary>
        /// Must be set before Save or OnAddSensorCommand runs; both dereference it without a null
        /// check.
        /// </summary>
        internal ICommunicationWizardModel CommunicationWizardModel { private get; set; }

        protected string ErrorHeader { get; set; }
        #endregion

        #region Interfaces Implementations

        /// <inheritdoc />
        public override bool IsValid()
        {
            // With no model or no device list, there is nothing to select, so the page counts as
            // invalid.
            if (Model?.Devices == null)
            {
                valid = false;
            }
            else
            {
                var selectedCount = Model.SelectedCount();
                // For example, 2 selected sensors are valid in multi mode but invalid when only
                // one sensor is allowed; 0 selected is always invalid.
                valid = OnlyOneSensorAllowed ? selectedCount == 1 : selectedCount > 0;
            }

            // The popup can be suppressed, for example when validity is only being queried. The
            // result is still stored in valid.
            if (!valid && !DontShowErrorPopUpMessage)
            {
                messageService.ShowError(ErrorHeader, OnlyOneSensorAllowed ? Strings.YouHaveToSelectOneSensorToFinish : Strings.YouHaveToSelectASensorToFinish);
            }

            return valid;
        }

        /// <inheritdoc />
        public override void Save()
        {
            base.Save();
            if (valid)
            {
                // Only runs when the last IsValid succeeded, so no empty or over-limit selection
                // is passed on.
                CommunicationWizardModel.AddSelectedDevices();
            }

            // The model is saved even when validation failed, so the user's partial selection is
            // kept.
            Model?.Save();
        }

        #endregion

        #region Internal Events

        /// <summary>
        ///  Command wird benutzt damit man alle Sensoren auswählen kann.
        /// </summary>
        private void OnSelectAllCommand()
        {
            // The flag is reset to true afterwards. If the model call throws, the flag stays false
            // and selection change handling remains blocked.
            allowExecuteSelectedCommand = false;
            Model.SelectAllSensors();
            allowExecuteSelectedCommand = true;
        }

        /// <summary>
        ///  Command wird benutzt damit man keine Sensoren auswählt.
        /// </summary>
        private void OnSelectNoneCommand()
        {
            allowExecuteSelectedCommand = false;
            Model.SelectNoneSensors();
            allowExecuteSelectedCommand = true;
        }

        /// <summary>
        ///  Damit wird das invertieren der Selektion gesteuert.
        /// </summary>
        private void OnInvertedSelectionCommand(object obj)
        {
            allowExecuteSelectedCommand = false;
            if (obj is IList list)
            {
                // The bound selection list is copied first, because inverting can change the list
                // view's SelectedItems while it is being enumerated.
                var selItems = new ArrayList();
                selItems.AddRange(list);
                Model.InvertSensorSelection(selItems);
            }
            else
            {
                // Null tells the model to invert the whole list rather than a given subset.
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

        /// <summary>
        /// Mit diesem Command wird der SensorInformationDialog für einen Sensor geöffnet.
        /// </summary>
        private void OnAddSensorCommand(object o)
        {
            var listView = o as ListView;

            //Es wird ein Sensor erzeugt.
            var deviceInformation = CommunicationWizardModel.AddSensor();
            // Null means no sensor was created, for example when the dialog was cancelled; the
            // list is then left unchanged.
            if (deviceInformation == null)
            {
                return;
            }

            //Ein manuell erzeugter Sensor wird mit einer Markierung versehen.
            deviceInformation.ManuallSensor = true;

            //Der Sensor wird der Modelliste und damit der ListView hinzugefügt.
            Model.AddOrUpdateDeviceInformation(deviceInformation);

            //Der hinzugefügt wir ausgewählt und in die sichbare Liste reingescrollt.
            if (listView != null)
            {
                // IndexOf returns -1 when the device is not in the list. That clears the
                // selection, and the scroll is skipped.
                listView.SelectedIndex = Model.IndexOf(deviceInformation);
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

            // Marking the event as handled stops the double click from also running the list
            // view's default handling when the helper changed the selection.
            e.Handled = InternalSensorListListViewHelper.ChangeSelectionOfDeviceInformationListItem((DependencyObject)e.OriginalSource);
        }

        /// <summary>
        /// Befüllen der gewählten SelectionItems, weil dies im XAML nicht funktioniert.
        /// Siehe. Stackoverflow.com unter:
        /// http://stackoverflow.com/questions/5770164/multi-select-listview-shows-selected-items-incorrectly-along-with-style-modifica/5821633#5821633
        /// </summary>
        private void OnSelectedCommand(SelectionChangedEventArgs e)
        {
            // Disabled for the duration of the sync, so the SelectedItems.Add calls below do not
            // recursively trigger this command. On the early returns the flag stays false, which
            // keeps the command disabled.
            allowExecuteSelectedCommand = false;
            var listView = e?.Source as ListView;
            if (listView == null)
            {
                return;
            }

            // In single mode, WPF already keeps SelectedItem in step, and SelectedItems.Add would
            // not be meaningful.
            if (listView.SelectionMode == SelectionMode.Single)
            {
                return;
            }

            foreach (var Item in listView.Items)
            {
                if (Item is DeviceInformation deviceInformation && deviceInformation.Selected)
                {
                    // The model's Selected flag is the source of truth; this pushes it into the
                    // view because a SelectedItems binding cannot be made in XAML.
                    listView.SelectedItems.Add(deviceInformation);
                }
            }

            allowExecuteSelectedCommand = true;
        }

        private void OnListViewLoadedCommand(RoutedEventArgs e)
        {
            if (!(e.Source is ListView listView))
            {
                return;
            }

            switch (listView.SelectionMode)
            {
                case SelectionMode.Single:
                    // The view starts without a UI selection; OnSelectedCommand later rebuilds it
                    // from the Selected flags in multi mode.
                    listView.SelectedItem = null;
                    break;
                default:
                    listView.SelectedItems.Clear();
                    break;
            }
        }

        #endregion

        #region Private  Methods

        private bool OnCanSelectedCommand(SelectionChangedEventArgs obj) => allowExecuteSelectedCommand;
        #endregion
    }
}
