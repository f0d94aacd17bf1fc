using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Options;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.LibInternal.Basics.MVVM.Common;





namespace ElsaFen.SmartUtility.UseCases.Options.Models
{
	/// <summary>
	/// Class <see cref="OptionPageUsernamePasswordSettingsModel"/> is the model of the options page for username password settings.
	/// </summary>
	public class OptionPageUsernamePasswordSettingsModel : BaseModel, IOptionPageUsernamePasswordSettingsModel
	{
		#region [  Attributes  ]

		/// <summary>
		/// Identifies the <see cref="SelectedSensorProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty SelectedSensorProperty = DependencyProperty.Register("SelectedSensor", typeof(DeviceInformation), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="ErrorObjectProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ErrorObjectProperty = DependencyProperty.Register("ValidUserNameError", typeof(ErrorObject), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="ValidPasswordErrorProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValidPasswordErrorProperty = DependencyProperty.Register("ValidPasswordError", typeof(ErrorObject), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="ValidRepeatedPasswordErrorProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValidRepeatedPasswordErrorProperty = DependencyProperty.Register("ValidRepeatedPasswordError", typeof(ErrorObject), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="UserNameProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty UserNameProperty = DependencyProperty.Register("UserName", typeof(string), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="PasswordProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password", typeof(string), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="RepeatedPasswordProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty RepeatedPasswordProperty = DependencyProperty.Register("RepeatedPassword", typeof(string), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="DecryptionPasswordProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty DecryptionPasswordProperty = DependencyProperty.Register("DecryptionPassword", typeof(string), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Identifies the <see cref="ValidDecryptionPasswordErrorProperty"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ValidDecryptionPasswordErrorProperty = DependencyProperty.Register("ValidDecryptionPasswordError", typeof(ErrorObject), typeof(OptionPageUsernamePasswordSettingsModel), null);

		/// <summary>
		/// Holds the old selected device.
		/// </summary>
		private DeviceInformation oldSelectedDevice;

		/// <summary>
		/// Holds the <see cref="IDeviceInformationService"/>.
		/// </summary>
		IDeviceInformationService deviceInformationService;

		/// <summary>
		/// Holds whether the object is disposed.
		/// </summary>
		private bool disposed = false;		

		/// <summary>
		/// Holds the list of all sensors. 
		/// </summary>
		private SortableObservableCollection<DeviceInformation> sensors;

		#endregion

		#region [  Properties  ]

		/// <summary>
		/// ValidUserNameError
		/// </summary>
		public ErrorObject ValidUserNameError 
		{
			get { return (ErrorObject)GetValue(ErrorObjectProperty); }
			set { SetValue(ErrorObjectProperty, value); }
		}
		
		/// <summary>
		/// ValidDecryptionPasswordError
		/// </summary>
		public ErrorObject ValidDecryptionPasswordError 
		{
			get { return (ErrorObject)GetValue(ValidDecryptionPasswordErrorProperty); }
			set { SetValue(ValidDecryptionPasswordErrorProperty, value); }
		}
		
		/// <summary>
		/// ValidPasswordError
		/// </summary>
		public ErrorObject ValidPasswordError 
		{
			get { return (ErrorObject)GetValue(ValidPasswordErrorProperty); }
			set { SetValue(ValidPasswordErrorProperty, value); }
		}				

		/// <summary>
		/// ValidRepeatedPasswordError
		/// </summary>
		public ErrorObject ValidRepeatedPasswordError 
		{
			get { return (ErrorObject)GetValue(ValidRepeatedPasswordErrorProperty); }
			set { SetValue(ValidRepeatedPasswordErrorProperty, value); }
		}		 

		/// <summary>
		/// User name
		/// </summary>
		public string UserName 
		{
			get { return (string)GetValue(UserNameProperty); }
			set { SetValue(UserNameProperty, value); }
		}

		/// <summary>
		/// Password
		/// </summary>
		public string Password 
		{
			get { return (string)GetValue(PasswordProperty); }
			set { SetValue(PasswordProperty, value); }
		}

		/// <summary>
		/// Repeated password
		/// </summary>
		public string RepeatedPassword 
		{
			get { return (string)GetValue(RepeatedPasswordProperty); }
			set { SetValue(RepeatedPasswordProperty, value); }
		}	

			
		/// <summary>
		/// Decryption password
		/// </summary>
		public string DecryptionPassword 
		{
			get { return (string)GetValue(DecryptionPasswordProperty); }
			set { SetValue(DecryptionPasswordProperty, value); }
		}		

        /// <summary>
		/// Selected sensor
		/// </summary>
		public DeviceInformation SelectedSensor 
		{
			get { return (DeviceInformation)GetValue(SelectedSensorProperty); }
			set { SetValue(SelectedSensorProperty, value); }
		}

		/// <summary>
		/// Sensors
		/// </summary>
		public SortableObservableCollection<DeviceInformation> Sensors 
		{
			get { return sensors; }
			set 
			{
				sensors = value;
				RaisePropertyChanged("Sensors");
			}
		}

		/// <summary>
		/// Device information Serivce
		/// </summary>
		public IDeviceInformationService DeviceInformationService 
		{
			// Resolved from the ServiceAggregator on first use and cached. After Dispose sets it
			// to null, the next access resolves it again.
			get { return deviceInformationService ?? (deviceInformationService = ServiceAggregator.Get<IDeviceInformationService>()); }
			set { deviceInformationService = value; }
		}

		#endregion

		#region [  Constructor  ]

		/// <summary>
		/// Constructor
		/// </summary>
		public OptionPageUsernamePasswordSettingsModel()
		{
			//Create an empty list
			Sensors = new SortableObservableCollection<DeviceInformation>();
					
			//Register the change event for changes in the device information service		
			DeviceInformationService.RegisterObserver(Sensors, OnCollectionChanged, null);	
		}

		#endregion

		#region [  Public methods  ]

		/// <summary>
		/// Save the user name and password
		/// </summary>
		/// <returns>True, if the save was successful.</returns>
		public override bool Save()
		{
			// Only the selected sensor is written here; edits to other sensors were already
			// written back when the selection moved away from them.
			SaveUserPassword(SelectedSensor);
			return base.Save();
		}		

		/// <summary>
		/// Handles the selection changed of the sensor combo box.
		/// </summary>
		public void SensorSelectionChanged()
		{
			// Writes the fields back to the previously shown sensor before loading the new one.
			// Reversing these two calls would overwrite the edits with the values of the newly
			// selected sensor.
			SaveUserPassword(oldSelectedDevice);
			SetUserNamePassword();
		}

		/// <summary>
		/// Resets username and password
		/// </summary>
		public void ResetUsernamePassword()
		{
			if (SelectedSensor == null) { return; }

			// The default password is wrapped in a CryptedString, while the default user name is
			// assigned as a plain string.
			SelectedSensor.Password = new CryptedString(Resources.GlobalConstants.DefaultPassword);
			SelectedSensor.User = Resources.GlobalConstants.DefaultUserName;

			// Reloads the fields from the sensor so the defaults are visible. It also sets the
			// remembered sensor to the selected one, so the next save writes these values back.
			SetUserNamePassword();
		}

		/// <summary>
		/// Removes the selected sensor
		/// </summary>
		public void RemoveSensor() 
		{
			if (SelectedSensor == null) { return; }

			// Stops on any answer other than OK, so closing the dialog does not remove the sensor.
			if (ServiceAggregator.Get<IWpfMessageService>().ShowQuestion(Strings.ConfirmDeleteSensorTitle, string.Format(Strings.ConfirmDeleteSensorMessage, SelectedSensor.Name, SelectedSensor.SerialNumber), OkCancelButtons.OkCancel, "Cancel", Visibility.Collapsed) != ModalResult.Ok) { return; }

			// The sensor is removed through the service by serial number. The local list shrinks
			// only when the service raises its Remove notification to OnCollectionChanged.
			DeviceInformationService.RemoveDeviceInformation(SelectedSensor.SerialNumber);
		}

		/// <summary>
		/// Checks, if this model is valid.
		/// </summary>
		/// <returns>True, if the model is valid</returns>
		public bool IsValid()
		{
			//No device selected
			if (oldSelectedDevice == null)
			{
				ValidUserNameError = null;
				ValidPasswordError = null;
				ValidRepeatedPasswordError = null;
				ValidDecryptionPasswordError = null;

				return true;
			}

			//Identify if the fields are empty
			ValidUserNameError = UserName.Length == 0 ? new ErrorObject(Strings.UsernameIsEmpty) : null;
			ValidPasswordError = Password.Length == 0 ? new ErrorObject(Strings.PasswordIsEmpty) : null;
			ValidRepeatedPasswordError = RepeatedPassword.Length == 0 ? new ErrorObject(Strings.PasswordIsEmpty) : null;

			//The fields are empty
			if (UserName.Length == 0 || Password.Length == 0 || RepeatedPassword.Length == 0)
			{
				return false;
			}

			//Validate if both password fields are the same
			ValidPasswordError = Password != RepeatedPassword ? new ErrorObject(Strings.PasswordsAreNotEqual) : null;

			// The decryption secret is never checked, so an empty secret still counts as valid.
			return Password == RepeatedPassword;
		}
		
		/// <summary>
		/// Initialize the sensors from the model
		/// </summary>
		public void InitializeData()
		{
			// Cleared first so that SetUserNamePassword sets it to the newly selected sensor. If
			// the list is empty it stays null, IsValid reports the page as valid and a later
			// selection change saves nothing.
			oldSelectedDevice = null;
			// Orders by name, with the address breaking ties, so the first entry picked below is
			// always the same one.
			Sensors.Sort(d => d.Name, SortDirection.Ascending, d => d.Address, null);
			SelectedSensor = Sensors.FirstOrDefault();

			//No Entry suitable for show
			if (SelectedSensor == null)
			{
				return;
			}
						
			//Show Username and password of the first sensor
			SetUserNamePassword();
		}

		/// <summary>
		/// Releases the managed resources used by this <see cref="T:System.ComponentModel.Component" /> and optionally releases the unmanaged resources.
		/// </summary>
		/// <param name="disposing">If true then managed resources are disposed, otherwise only unmanaged resources are disposed.</param>
		protected override void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					// Unregisters the handler so the service no longer calls back into this model
					// after disposal.
					DeviceInformationService.UnRegisterObserver(OnCollectionChanged, null);
					DeviceInformationService = null;
				}

				// The flag makes repeated Dispose calls do nothing.
				disposed = true;
			}
		}
		#endregion

		#region [  Private methods  ]

		/// <summary>
		/// Save the current entered user name and Password
		/// </summary>
		private void SaveUserPassword(DeviceInformation device) 
		{
			//No selected device
			if (device == null) { return; }

			device.User = UserName;
			// The repeated password is not stored; only Password is written, whether or not
			// IsValid was called first.
			device.Password = new CryptedString(Password);
			device.Secret = new CryptedString(DecryptionPassword);
		}

		/// <summary>
		/// Handles added and removed items in the collection
		/// </summary>
		/// <param name="sender">Sender</param>
		/// <param name="e">Collection changed arguments</param>
		private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add:

					// Locks on the collection's sync root so the add and sort cannot interleave
					// with another change to the same list.
					lock (Sensors.SyncRoot)
					{
						foreach (DeviceInformation deviceInformation in e.NewItems)
						{
							Sensors.Add(deviceInformation);
							// Sorting after every added item keeps the list in name order even
							// when an add event carries several items at once.
							Sensors.Sort(d => d.Name, SortDirection.Ascending, d => d.Address, null);
						}
					}
					break;

				case NotifyCollectionChangedAction.Remove:

					lock (Sensors.SyncRoot)
					{
						foreach (DeviceInformation deviceInformation in e.OldItems)
						{
							// Removed items are dropped without resorting, because removing an
							// element leaves the remaining order intact.
							Sensors.Remove(deviceInformation);
						}
					}
					break;

			}
		}

		/// <summary>
		/// Handles a change request of the combobox
		/// </summary>
		private void SetUserNamePassword()
		{
			// Remembers which sensor the fields now belong to, so the next selection change or
			// IsValid works against this sensor rather than the one currently bound to the combo
			// box.
			oldSelectedDevice = SelectedSensor;
			UserName = SelectedSensor == null ? string.Empty : SelectedSensor.User;
			// Uses SelectedSensor.Password.Value and Secret.Value without a null check, so a
			// sensor must carry both values before it is selected.
			Password = SelectedSensor == null ? string.Empty : SelectedSensor.Password.Value;
			// Starts the repeated field equal to the stored password, so a sensor whose password
			// is unchanged passes the equality check.
			RepeatedPassword = SelectedSensor == null ? string.Empty : SelectedSensor.Password.Value;
			DecryptionPassword = SelectedSensor == null ? string.Empty : SelectedSensor.Secret.Value;
		}

		#endregion
	}
}
