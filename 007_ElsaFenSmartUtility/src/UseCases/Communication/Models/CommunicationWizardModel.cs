/*
 * Keeps a private mirror of the connected devices, fed by collection-change notifications from a
 * device information service taken from the service aggregator, and hands out snapshot copies of
 * it under the mirror's sync lock. The step sub-models and the analyse service are assigned from
 * outside through properties, and Dispose releases and clears them after unregistering the change
 * handler. The selected-device list is rebuilt on demand from the select sensor model's Devices by
 * their Selected flag, and a manual add controller supplies sensors entered by hand.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Common;

using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Tools.Aggregators;
using System.Runtime.CompilerServices;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Communication;

namespace ElsaFen.SmartUtility.UseCases.Communication.Models
{
    /// <summary>
    /// The communication use case main model. 
    /// </summary>
    public class CommunicationWizardModel : ResultContainerBaseModel, ICommunicationWizardModel
    {
        #region Fields

        /// <summary>
        /// Contains all connected <see cref="DeviceInformation"/>s. 
        /// </summary>
        private readonly SortableObservableCollection<DeviceInformation> allDevices;
        /// <summary>
        /// Comes from the constructor and may be null; AddSensor then returns null without running
        /// anything.
        /// </summary>
        private readonly IManualAddSensorController manualAddSensorController;

        /// <summary>
        /// The interface to retrieve all connected <see cref="DeviceInformation"/>s. 
        /// </summary>
        private IDeviceInformationService deviceInformationService;
        /// <summary>
        /// flag if object has already been disposed
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Plain backing field for CommunicationUseCases; nothing in this class reads it besides
        /// the property.
        /// </summary>
        private CommunicationUseCases communicationUcaseType;

        /// <summary>
        /// Must be assigned before AddSelectedDevices is called, because that method reads its
        /// Devices without a null check.
        /// </summary>
        private ISelectSensorModel selectSensorModel;

        private ICommunicationSuLoadDataModel communicationSuLoadDataModel;

        private ICommunicationSuBrowseToSensorModel communicationSuBrowseToSensorModel;

        private ICommunicationConfigureSensorModel communicationSuConfigureSensorModel;

        private ICommunicationSuSendFirmwareModel communicationSuSendFirmwareModel;

        private ICommunicationSuLoadConfigurationModel communicationSuLoadConfigurationModel;

        private IAnalyseDataService analyseDataService;

        private IRescanFolderModel rescanFolderModel;

        private ICommunicationSuSendConfigurationModel communicationSuSendConfigurationModel;


        /// <summary>
        /// One list instance for the model's lifetime; SelectedDevices hands it out by reference,
        /// so holders see its contents replaced whenever AddSelectedDevices runs.
        /// </summary>
        private readonly List<DeviceInformation> selectedDevices;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationWizardModel"/> class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommunicationWizardModel(IManualAddSensorController controller)
        {
            // The service is resolved once here; if it were null, the RegisterObserver call below
            // would throw.
            deviceInformationService = ServiceAggregator.Get<IDeviceInformationService>();
            allDevices = new SortableObservableCollection<DeviceInformation>();
            // Registers the mirror collection together with OnSourceColelctionchanged, which
            // copies added and removed items into allDevices; Dispose unregisters the same handler
            // with the same null third argument.
            deviceInformationService.RegisterObserver(
                allDevices,
                OnSourceColelctionchanged,
                null);
            manualAddSensorController = controller;
            selectedDevices = new List<DeviceInformation>();
        }

        #endregion

        #region IUsecaseModelBase Members

        public CommunicationUseCases CommunicationUseCases
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return communicationUcaseType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { communicationUcaseType = value; }
        }

        /// <summary>
        /// The setter is internal, so only code in this assembly can attach the select model;
        /// Dispose sets it back to null after disposing it.
        /// </summary>
        public ISelectSensorModel SelectSensorModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return selectSensorModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            internal set { selectSensorModel = value; }
        }

        public ICommunicationSuLoadDataModel CommunicationSuLoadDataModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return communicationSuLoadDataModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { communicationSuLoadDataModel = value; }
        }

        public ICommunicationSuBrowseToSensorModel CommunicationSuBrowseToSensorModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return communicationSuBrowseToSensorModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { communicationSuBrowseToSensorModel = value; }
        }

        public ICommunicationConfigureSensorModel CommunicationSuConfigureSensorModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return communicationSuConfigureSensorModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                communicationSuConfigureSensorModel = value;
            }
        }

        public ICommunicationSuSendFirmwareModel CommunicationSuSendFirmwareModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return communicationSuSendFirmwareModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                communicationSuSendFirmwareModel = value;
            }
        }

        public ICommunicationSuLoadConfigurationModel CommunicationSuLoadConfigurationModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return communicationSuLoadConfigurationModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                communicationSuLoadConfigurationModel = value;
            }
        }


        /// <summary>
        /// Unlike the sub-models, this service is only dropped in Dispose, never disposed by this
        /// class.
        /// </summary>
        public IAnalyseDataService AnalyseDataService
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return analyseDataService;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                analyseDataService = value;
            }
        }

        public IRescanFolderModel RescanFolderModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rescanFolderModel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { rescanFolderModel = value; }
        }


        public ICommunicationSuSendConfigurationModel CommunicationSuSendConfigurationModel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return communicationSuSendConfigurationModel;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                communicationSuSendConfigurationModel = value;
            }
        }


        #endregion

        #region ICommunicationWizardModel Members

        /// <summary>
        /// Returns the live list, not a copy as AllDevices does, so callers can also change it.
        /// </summary>
        public List<DeviceInformation> SelectedDevices { [MethodImpl(MethodImplOptions.NoInlining)] get { return selectedDevices; } }

        /// <summary>
        /// See <see cref="ICommunicationWizardModel.AllDevices" />. 
        /// </summary>
        public SortableObservableCollection<DeviceInformation> AllDevices
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // A new collection is built on every get, so enumerating or changing the result
                // never touches allDevices. Example: with A and B mirrored, a handler adding C
                // after this get leaves the returned copy holding only A and B.
                SortableObservableCollection<DeviceInformation> copiedList = new SortableObservableCollection<DeviceInformation>();
                // Takes the same lock as the change handler, so the copy never reflects a
                // half-applied add or remove batch.
                lock (allDevices.SyncRoot)
                {
                    foreach (DeviceInformation device in allDevices)
                    {
                        copiedList.Add(device);
                    }
                }

                return copiedList;
            }
        }

        /// <summary>
        /// Runs the manual add sensor dialog and returns the newly added sensor. 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeviceInformation AddSensor()
        {
            if (manualAddSensorController != null)
            {
                manualAddSensorController.RunAndInitialize();
                // The new sensor is only returned; it is not put into allDevices or
                // SelectedDevices here.
                return manualAddSensorController.ManualAddSensorModel.NewSensor;
            }
            return null;
        }

        /// <summary>
        /// Adds The selected sensor to the Collection of Selected Sensors
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddSelectedDevices()
        {
            // Clearing first keeps repeated calls from adding the same device twice. Example:
            // Devices A (selected), B (not), C (selected) gives [A, C] on every call.
            SelectedDevices.Clear();
            // Throws a NullReferenceException if SelectSensorModel has not been set or was already
            // cleared by Dispose.
            foreach (DeviceInformation source in this.SelectSensorModel.Devices)
            {
                if (source.Selected)
                    this.SelectedDevices.Add(source);
            }
        }


        #endregion

        #region IDisposable Members

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The flag makes later calls skip the release block, while base.Dispose below still
            // runs on every call.
            if (!disposed)
            {
                if (disposing)
                {
                    // Unregistering before the service is dropped stops further notifications from
                    // reaching the handler and mutating allDevices after disposal.
                    deviceInformationService.UnRegisterObserver(OnSourceColelctionchanged, null);
                    deviceInformationService = null;
                    // Each sub-model is disposed and then nulled through its property, so the
                    // getters return null after disposal.
                    if (SelectSensorModel != null)
                    {
                        SelectSensorModel.Dispose();
                        SelectSensorModel = null;
                    }

                    if (CommunicationSuLoadDataModel != null)
                    {
                        CommunicationSuLoadDataModel.Dispose();
                        CommunicationSuLoadDataModel = null;
                    }

                    if (CommunicationSuBrowseToSensorModel != null)
                    {
                        CommunicationSuBrowseToSensorModel.Dispose();
                        CommunicationSuBrowseToSensorModel = null;
                    }

                    if (CommunicationSuConfigureSensorModel != null)
                    {
                        CommunicationSuConfigureSensorModel.Dispose();
                        CommunicationSuConfigureSensorModel = null;
                    }
                    if (CommunicationSuSendFirmwareModel != null)
                    {
                        CommunicationSuSendFirmwareModel.Dispose();
                        CommunicationSuSendFirmwareModel = null;
                    }

                    if (CommunicationSuLoadConfigurationModel != null)
                    {
                        CommunicationSuLoadConfigurationModel.Dispose();
                        CommunicationSuLoadConfigurationModel = null;
                    }

                    // Only the reference is cleared; the service itself is left undisposed.
                    if (AnalyseDataService != null)
                    {
                        this.AnalyseDataService = null;
                    }

                    if (RescanFolderModel != null)
                    {
                        RescanFolderModel.Dispose();
                        RescanFolderModel = null;
                    }
                    if (CommunicationSuSendConfigurationModel != null)
                    {
                        CommunicationSuSendConfigurationModel.Dispose();
                        CommunicationSuSendConfigurationModel = null;
                    }
                }

                // Set also when disposing is false, so a later Dispose(true) call will not release
                // the managed parts.
                disposed = true;
            }

            // Called outside the guard, so the base class receives every Dispose call, repeated
            // ones included.
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handles the observed <see cref="ObservableCollection{T}.CollectionChanged"/> event 
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSourceColelctionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Only Add and Remove are mirrored; Replace, Move and Reset leave allDevices
            // unchanged, so after a Reset the mirror keeps its earlier entries.
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Same SyncRoot as the AllDevices getter, so a snapshot sees either all or
                    // none of this batch.
                    lock (allDevices.SyncRoot)
                    {
                        foreach (object device in e.NewItems)
                        {
                            // The cast throws InvalidCastException if the source ever raises an
                            // item that is not a DeviceInformation.
                            allDevices.Add((DeviceInformation)device);
                        }
                    }

                    break;
                case NotifyCollectionChangedAction.Remove:
                    lock (allDevices.SyncRoot)
                    {
                        foreach (object device in e.OldItems)
                        {
                            // Each old item is removed from the mirror one at a time, inside the
                            // same lock used for adds.
                            allDevices.Remove((DeviceInformation)device);
                        }
                    }

                    break;
            }
        }

        #endregion
    }
}
