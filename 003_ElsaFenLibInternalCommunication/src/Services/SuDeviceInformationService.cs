/*
 * Keeps an in-memory cache of device information that mirrors the device list in the application
 * settings, with lookup by serial number. The constructor subscribes to the settings objects, and
 * whenever the settings object, its options or the list itself is replaced, the cache is rebuilt
 * from that list. The rebuilt collection is a de-duplicated copy, so adds and removes are written
 * to both the cache and the settings list. A sorted index keyed by serial number is kept in step
 * with the cache through its collection-changed handler. Observers register through this service
 * and receive forwarded collection changes and item property changes.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace ElsaFen.LibInternal.Communication.Services {

	public class SuDeviceInformationService : IDeviceInformationService, IDisposable {

		#region IDeviceInformationService Member

		/// <summary>
		/// Returns a snapshot list taken under the collection's lock, so callers can enumerate it
		/// while other threads change the cache.
		/// </summary>
		public IEnumerable<DeviceInformation> DeviceInformations {
			get {
				lock (ProtoBufferDeviceInformations.SyncRoot) {
					return ProtoBufferDeviceInformations.ToList();
				}
			}
		}

		internal ObservableCollectionExt<DeviceInformation> ProtoBufferDeviceInformations {
			get => deviceInformationSource;
			// Replacing the source first detaches this service from the old collection and its
			// items, so the old list no longer raises events here.
			set {
				if (deviceInformationSource != null) {
					deviceInformationSource.CollectionChanged -= NotifyCollectionChanged;

					lock (deviceInformationSource.SyncRoot) {
						foreach (INotifyPropertyChanged elem in deviceInformationSource) {
							elem.PropertyChanged -= OnPropertyChanged;
						}
					}
				}

				lock (locallock) {
					// A null value yields an empty cache; Dispose relies on this.
					if (value == null) {
						value = new ObservableCollectionExt<DeviceInformation>();
					}

					// On the first assignment there is no old collection, so the local lock stands
					// in for its SyncRoot.
					lock (deviceInformationSource?.SyncRoot ?? locallock)
					lock (value.SyncRoot) {
						// The index is rebuilt from scratch, and items are copied one by one so
						// duplicates are dropped. For example, serials A, B, A give a cache of A
						// and B plus one logged warning for the second A. Duplicates are judged by
						// the serial number comparer.
						knownDevices.Clear();

						ObservableCollectionExt<DeviceInformation> oldInfos = value;
						ObservableCollectionExt<DeviceInformation> newInfos = new ObservableCollectionExt<DeviceInformation>();

						foreach (DeviceInformation devInfo in oldInfos) {
							if (knownDevices.ContainsKey(devInfo.SerialNumber)) {
								// Only show error message and do not add duplicates...
								ServiceAggregator.Get<LibInternal.Basics.Interfaces.LoggingWrapper.IMessageLogger>().Log(LibInternal.Basics.Enumerations.LoggerLevels.Warning, "Duplicate entry " + devInfo.SerialNumber + " in device list", null, 151, "ProtoBufferDeviceInformations");
								continue;
							}
							newInfos.Add(devInfo);
							devInfo.PropertyChanged += OnPropertyChanged;
							knownDevices.Add(devInfo.SerialNumber, devInfo);
						}
						// Hooked only after filling, so the copy loop raises no Add events and
						// does not index items twice.
						newInfos.CollectionChanged += NotifyCollectionChanged;
						deviceInformationSource = newInfos;
					}
				}
			}
		}

		public void AddUdpSensors(IEnumerable<DeviceInformation> sensorsToSetIntoService) {
			foreach (DeviceInformation sensor in sensorsToSetIntoService) {
				// Known serial numbers are skipped, so existing entries are never updated from
				// this source.
				if (!TryGetDeviceInformation(sensor.SerialNumber, out DeviceInformation _)) { // already known?
					SetDeviceSpecificInformation(sensor);
				}
			}
		}

		public bool DeviceExistsBySerialNumber(string serialNumber) {
			return TryGetDeviceInformation(serialNumber, out DeviceInformation _);
		}

		public DeviceInformation GetDeviceSpecificInformation(string serialNumber) {
			if (!TryGetDeviceInformation(serialNumber, out DeviceInformation deviceInformation)) {
				return null;
			}

			return deviceInformation;
		}

		/// <summary>
		/// Searches a snapshot with plain string equality, not with the comparer used by the index.
		/// </summary>
		public CryptedString GetSecret(string serialNumber) {
			// Is this information known/saved?
			foreach (DeviceInformation deviceInfo in DeviceInformations) {
				if (serialNumber == deviceInfo.SerialNumber) {
					return deviceInfo.Secret;
				}
			}

			return null;
		}

		public void RegisterObserver(ICollection<DeviceInformation> collection, NotifyCollectionChangedEventHandler onCollectionChanged, PropertyChangedEventHandler onPropertyChanged, Func<DeviceInformation, bool> filterFunction = null) {
			// Filling the caller's collection and subscribing happen under one lock, so no change
			// can slip in between. The nested lock taken by DeviceInformations is the same monitor
			// and is re-entrant.
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				if (collection != null) {
					foreach (DeviceInformation devInfo in DeviceInformations) {
						if (filterFunction == null || filterFunction(devInfo)) {
							collection.Add(devInfo);
						}
					}
				}

				if (onCollectionChanged != null) {
					CollectionChanged += onCollectionChanged;
				}

				if (onPropertyChanged != null) {
					PropertyChanged += onPropertyChanged;
				}
			}
		}

		public void RemoveDeviceInformation(string sernNo) {
			DeviceInformation toRemove;
			if (TryGetDeviceInformation(sernNo, out toRemove)) {
				RemoveDeviceInformation(toRemove);
			}
		}

		public void RemoveDeviceInformation(DeviceInformation devInfoToRemove) {
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				ProtoBufferDeviceInformations.Remove(devInfoToRemove);
				// The cache is a copy of the settings list, so both lists must be changed.
				Settings.Instance.Proto.SmartCheckOptions.DeviceInformations.Remove(devInfoToRemove);
			}
		}

		public bool SetDeviceSpecificInformation(DeviceInformation deviceInfo) {
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				bool exists = TryGetDeviceInformation(deviceInfo.SerialNumber, out DeviceInformation oldDeviceInfo);
				// Equals decides whether an existing entry is left alone or updated in place.
				bool equals = exists && oldDeviceInfo.Equals(deviceInfo);

				if (!exists) {
					ProtoBufferDeviceInformations.Add(deviceInfo);
					Settings.Instance.Proto.SmartCheckOptions.DeviceInformations.Add(deviceInfo);
				} else if (!equals) {
					// The existing instance is updated rather than replaced, so observers holding
					// it see the new values through its property events.
					oldDeviceInfo.UpdateDeviceInformations(deviceInfo);
				}
			}

			// The result is true in every case.
			return true;
		}

		/// <summary>
		/// Returns the live collection, not a copy; the lock covers only the read of the reference.
		/// </summary>
		public ObservableCollectionExt<DeviceInformation> GetDeviceSpecificInformation() {
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				return ProtoBufferDeviceInformations;
			}
		}

		public bool TryGetDeviceInformation(string serialNumber, out DeviceInformation deviceInformation) {
			return (deviceInformation = GetDeviceInformation(serialNumber)) != null;
		}

		public void UnRegisterObserver(NotifyCollectionChangedEventHandler onCollectionChanged, PropertyChangedEventHandler onPropertyChanged) {

			if (onCollectionChanged != null) {
				// Also detaches the handler from the collection itself, in case it was attached
				// there directly.
				ProtoBufferDeviceInformations.CollectionChanged -= onCollectionChanged;
				CollectionChanged -= onCollectionChanged;
			}

			if (onPropertyChanged != null) {
				PropertyChanged -= onPropertyChanged;
			}
		}

		#endregion IDeviceInformationService Member

		#region Protected .ctor Methods

		protected SuDeviceInformationService() {
			Settings.Instance.PropertyChanged += OnInstanceProtoChanged;
			// Builds the cache from the current settings and hooks the nested settings events.
			OnDeviceInformationChanged();
		}

		#endregion Protected .ctor Methods

		#region IDisposable

		/// <summary>
		/// Creates the instance on first access and reuses it until Dispose clears it.
		/// </summary>
		public static SuDeviceInformationService DeviceInformationService => singleton ?? (singleton = new SuDeviceInformationService());

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				// Runs the setter with null: it detaches from the current collection and leaves an
				// empty cache.
				ProtoBufferDeviceInformations = null;
				singleton = null;
			}
		}

		#endregion IDisposable

		#region Private Methods

		private DeviceInformation GetDeviceInformation(string serialNumber) {
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				return knownDevices.ContainsKey(serialNumber) ? knownDevices[serialNumber] : null;
			}
		}

		private void NotifyCollectionChanged(object sender, NotifyCollectionChangedEventArgs args) {
			lock (ProtoBufferDeviceInformations.SyncRoot) {
				// Keeps the serial number index in step with the collection and hooks or unhooks
				// item property events before forwarding the change.
				switch (args.Action) {
					case NotifyCollectionChangedAction.Add:
						foreach (object newItem in args.NewItems) {
							if (newItem is INotifyPropertyChanged asINotifyPropertyChangedSource) {
								asINotifyPropertyChangedSource.PropertyChanged += OnPropertyChanged;
							}

							if (newItem is DeviceInformation asDeviceInformationSource) {
								// SortedList.Add throws if the serial number is already indexed.
								knownDevices.Add(asDeviceInformationSource.SerialNumber, asDeviceInformationSource);
							}
						}
						break;

					case NotifyCollectionChangedAction.Remove:
						foreach (object oldItem in args.OldItems) {
							if (oldItem is INotifyPropertyChanged asINotifyPropertyChangedSource) {
								asINotifyPropertyChangedSource.PropertyChanged -= OnPropertyChanged;
							}

							if (oldItem is ISmartCheckConnectInfo asISmartCheckConnectInfo) {
								knownDevices.Remove(asISmartCheckConnectInfo.SerialNumber);
							}
						}
						break;

					// A reset carries no old items, so a Remove event is built from every indexed
					// device and handled recursively. The recursion forwards that Remove with this
					// service as sender, and the return stops the Reset itself from being
					// forwarded.
					case NotifyCollectionChangedAction.Reset:
						ArrayList deleteItems = new ArrayList();
						foreach (DeviceInformation deletedDevice in knownDevices.Values){
							deleteItems.Add(deletedDevice);
						}
						// Alle alten Elemente aus dem Cache entfernen
						NotifyCollectionChangedEventArgs resetToRemove = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, deleteItems);
						NotifyCollectionChanged(this, resetToRemove);
						return;

				}
				CollectionChanged?.Invoke(sender, args);
			}
		}

		private void OnDeviceInformationChanged() {
			// Removing before adding keeps each handler attached only once, however often this
			// runs.
			Settings.Instance.Proto.PropertyChanged -= OnProtoSmartCheckOptionsChanged;
			Settings.Instance.Proto.PropertyChanged += OnProtoSmartCheckOptionsChanged;
			Settings.Instance.Proto.SmartCheckOptions.PropertyChanged -= OnSmartCheckOptionsDeviceInformationChanged;
			Settings.Instance.Proto.SmartCheckOptions.PropertyChanged += OnSmartCheckOptionsDeviceInformationChanged;
			// Runs the setter, which copies and indexes the settings list.
			ProtoBufferDeviceInformations = Settings.Instance.Proto.SmartCheckOptions.DeviceInformations;
		}

		private void OnInstanceProtoChanged(object sender, PropertyChangedEventArgs args) {
			if (args.PropertyName == nameof(Settings.Proto)) {
				OnDeviceInformationChanged();
			}
		}

		private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) => PropertyChanged?.Invoke(sender, e);

		private void OnProtoSmartCheckOptionsChanged(object sender, PropertyChangedEventArgs args) {
			if (args.PropertyName == nameof(ProtoSettings.SmartCheckOptions)) {
				OnDeviceInformationChanged();
			}
		}

		private void OnSmartCheckOptionsDeviceInformationChanged(object sender, PropertyChangedEventArgs args) {
			if (args.PropertyName == nameof(SmartCheckOptions.DeviceInformations)) {
				OnDeviceInformationChanged();
			}
		}

		#endregion Private Methods

		#region Events

		private event NotifyCollectionChangedEventHandler CollectionChanged;

		private event PropertyChangedEventHandler PropertyChanged;

		#endregion Events

		#region Member

		private static SuDeviceInformationService singleton = null;

		private ObservableCollectionExt<DeviceInformation> deviceInformationSource = null;

		/// <summary>
		/// The index is ordered and compared by serial number through the custom comparer; it holds
		/// the same instances as the cache.
		/// </summary>
		private readonly SortedList<string, DeviceInformation> knownDevices = new SortedList<string, DeviceInformation>(new SuSerialNumberComparer());

		/// <summary>
		/// Guards the swap of the cache collection in the setter.
		/// </summary>
		private readonly object locallock = new object();

		#endregion Member
	}
}
