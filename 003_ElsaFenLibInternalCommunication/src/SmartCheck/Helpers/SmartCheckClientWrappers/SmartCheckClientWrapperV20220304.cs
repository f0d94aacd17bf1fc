#region Usings

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

#endregion

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
	/// <summary>
	/// This class wraps the call to SmartCheck web services.
	/// For each wcf function there is a dedicated class (XXXRequest) derived
	/// from base class SmartCheckWS.BaseRequest
	/// where XXX is the name of the wcf function in the web service.
	/// 
	/// - The special password 'GetSystemTime' compatibility for firmware 0.9.6159 or older must be done by the client!
	/// </summary>
	public class SmartCheckClientWrapperV20220304 : ClientWrapperCommon, ISmartDeviceClientWrapper
	{
		#region Fields and Properties

		/// <summary>
		/// A dedicated synchronization object for file transfer
		/// </summary>
		private readonly object lockSshCopy = new object();

		/// <summary>
		/// The binding to access the web service
		/// </summary>
		private readonly Binding binding;

		/// <summary>
		/// The progress object to be used during copy operations
		/// </summary>
		private readonly ProgressCallback progress;

		/// <summary>
		/// The translator to use.
		/// </summary>
		private readonly IEntityTranslatorService translatorService;

		/// <summary>
		/// Caches the SNs features for a requested device.
		/// </summary>
		private NhFeaturesReadWriteType nhFeatures;

		/// <summary>
		///  Caches the UUID time.
		/// </summary>
		private Guid deviceUuid = Guid.Empty;

		/// <summary>
		/// Lazily resolves the device UUID and caches it for the wrapper's lifetime. The property
		/// is not synchronized, and Guid.Empty marks "not yet loaded".
		/// </summary>
		public Guid DeviceUuid
		{
			get
			{
				// A device whose CurrentUuid is Guid.Empty passes this check on every access. The
				// features are then re-read from the cache each time rather than reloaded from the
				// device.
				if (deviceUuid.Equals(Guid.Empty))
				{
					// This reuses whatever NhLoadDeviceFeatures cached last, even if that call
					// used other search criteria. A device is only queried by this serial number
					// when nothing has been cached yet.
					nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria {Device = new[] {new NhDeviceSearchCriteria {SerialNumber = SerialNumber}}});
					// Takes the first device of the cached features. An empty Devices array throws
					// here, outside any exception handling.
					deviceUuid = nhFeatures.Devices[0].CurrentUuid;
				}
				return deviceUuid;
			}
		}

		/// <summary>
		/// Returns true if the device can handle time dependent passwords
		/// </summary>
		public bool SupportsAuthenticatedDownload { get; }

		#endregion

		#region Constructors
		/// <summary>
		/// WCF proxy wrapper class - version specific implementation
		/// </summary>
		public SmartCheckClientWrapperV20220304(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
		{
			// Always true for this wrapper version.
			SupportsAuthenticatedDownload = true;
			this.binding = binding;
			ConnectionInfo = connectionInfo;
			// The endpoint is fixed at construction. Later changes to connectionInfo's address,
			// port or path do not move this wrapper.
			Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
			this.translatorService = translatorService;
			// A null logger leaves the inherited MessageLogger as it was instead of clearing it.
			if (loggerManager != null)
			{
				MessageLogger = loggerManager;
			}
			this.progress = progress;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Gets the time-dependent password to access the web service.
		/// </summary>
		/// <returns>
		/// Time dependent password based on a defined algorithm
		/// </returns>
		public string GetTimeDependentPassword()
		{
			// Each public call opens its own proxy, so no channel state is shared between calls.
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				// The inspector has to be added before the first operation opens the channel;
				// behaviors added after that are not applied.
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
				// This costs one systemTime round trip, because the password is derived from the
				// device clock.
				return GetTimeDependentPasswordInternal(client);
			}
		}

		/// <summary>
		/// Gets the system time.
		/// </summary>
		/// <returns></returns>
		public DateTime GetSystemTime()
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
				return GetSystemTimeInternal(client);
			}
		}

		/// <summary>
		/// Sets the time on the device.
		/// </summary>
		/// <param name="toTime">provided the device UTC time will be set via a web service. If not set current UTC time will be used</param>
		/// <returns>
		/// provided the device UTC time will be set.
		/// </returns>
		public DateTime ChangeDeviceTime(DateTime? toTime)
		{
			try
			{
				// A null argument means "now", taken from the local clock.
				DateTime utcTime = toTime ?? DateTime.UtcNow;
				// A Local or Unspecified value is converted as if it were local time. A value
				// already in UTC is left untouched.
				if (utcTime.Kind != DateTimeKind.Utc)
				{
					utcTime = utcTime.ToUniversalTime();
				}
				// Drops the fraction of a second and keeps Kind as Utc.
				DateTime newDeviceTime = new DateTime(utcTime.Year, utcTime.Month, utcTime.Day, utcTime.Hour, utcTime.Minute, utcTime.Second, 0, utcTime.Kind);
				// Rounds to the nearest whole second, with half a second rounding up. For example
				// 12:00:00.499 becomes 12:00:00 and 12:00:00.500 becomes 12:00:01.
				newDeviceTime = newDeviceTime.AddSeconds(utcTime.Millisecond < 500 ? 0 : 1);
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					// The password is computed from the device clock before it is changed. The
					// next call will then hash the new time.
					systemTimeResponse response = client.systemTime(new systemTime
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Device = DeviceUuid.ToString(),
						Item = newDeviceTime
					});
					// Returns the time reported by the device, which may differ from the value
					// that was sent.
					return response.SystemTime;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Gets the alarm data.
		/// </summary>
		/// <returns></returns>
		public NhAlarmData[] NhGetAlarmData()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					loadAlarmDataResponse response = client.loadAlarmData(new loadAlarmDataRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});
					return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "GetAlarmData");
			}
		}

		/// <summary>
		/// Gets the system information.
		/// </summary>
		/// <returns></returns>
		public NhSystemInfo NhGetSystemInfo()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					string user = ConnectionInfo.User;
					systemInfoResponse systemInfoResponse = client.systemInfo(new systemInfo
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					});
					return translatorService.Translate<NhSystemInfo>(systemInfoResponse.SystemInfo);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "GetSystemInfo");
			}
		}

		/// <summary>
		/// Gets the time deviation between local time and the device time.
		/// Is calculated based on the UTC time of the device and local UTC time.
		/// The half of send/receive round-trip time is used as correction.
		/// The function does not ensure any thread safety.
		/// </summary>
		/// <returns>The time difference between local host and device.</returns>
		public TimeSpan GetTimeDeviation()
		{
			try
			{
				// The start stamp is taken before the proxy is created. The measured interval
				// therefore also covers client setup and the systemTime call that builds the
				// password.
				DateTime localTimeBefore = DateTime.UtcNow;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					string user = ConnectionInfo.User;
					systemTimeResponse response = client.systemTime(new systemTime
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client),
						Device = DeviceUuid.ToString()
					});
					// The round-trip time is the full local interval around the device call, in
					// UTC.
					TimeSpan roundTripTime = DateTime.UtcNow.Subtract(localTimeBefore);
					// The device time is compared with the midpoint of the interval. Example:
					// start 10:00:00.000, end 10:00:00.400, midpoint 10:00:00.200; a device
					// reporting 10:00:05.200 gives +5 s. A positive result means the device is
					// ahead.
					return response.SystemTime.Subtract(localTimeBefore.AddSeconds(roundTripTime.TotalSeconds / 2d));
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "GetSystemTime");
			}
		}

		/// <summary>
		/// Interrupts the measurement.
		/// </summary>
		/// <param name="interruptMeasurement">Whether to interrupt measurements.</param>
		/// <param name="howLong">Indicates how long the measurement should be interrupted in minutes</param>
		/// <returns>
		/// True if command was successfully received
		/// </returns>
		public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					// PeriodSpecified must be true, otherwise the XML serializer omits Period.
					interruptMeasurementResponse response = client.interruptMeasurement(new interruptMeasurementRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						InterruptMeasurement = interruptMeasurement,
						Period = howLong,
						PeriodSpecified = true
					});
					// A null response counts as "not received" and does not throw.
					if (response != null)
					{
						return response.Success;
					}
					return false;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Loads the active smartcheck configuration.
		/// </summary>
		/// <remarks>Convenience method. For better have a look at the Request and Response objects.</remarks>
		/// <returns></returns>
		public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
		{
			try
			{
				NhSmartcheckConfigurationAndStructure config = new NhSmartcheckConfigurationAndStructure();
				// True requests only the active configuration. NhLoadConfiguration passes false.
				ConfigurationReadType configurationRead = LoadConfiguration(true);

				config.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationRead);
				// The structure part is built from the same device response as the configuration
				// part, so both halves are consistent.
				config.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
					new MachineStructureReadType
					{
						Machine = configurationRead.Machine,
						MachineBearingCacheMap = configurationRead.MachineBearingCacheMap,
						Structure = configurationRead.Structure
					});

				return config;
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadActiveConfiguration");
			}
		}

		/// <summary>
		/// Loads the alarm maps.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxAlarmMapsPerCall">The maximum number of alarm maps per call.</param>
		/// <returns></returns>
		public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
		{
			return new NhAlarmMap[0];
		}

		/// <summary>
		/// Loads the bearing cache.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxBearingsPerCall">The maximum number of bearings per call.</param>
		/// <returns>
		/// A bearing.
		/// </returns>
		public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var bearingCacheSearchCriteriaType = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);
					int countPerBundle = maxBearingsPerCall;

					uint pages = 0;
					List<BearingCacheType> dataBuffer = new List<BearingCacheType>();
					loadBearingCacheResponse response;
					// Pages are requested until the device's reported total is covered. Example: a
					// total of 250 with a page size of 100 fetches pages 0, 1 and 2 and stops at
					// 300 ≥ 250. A null response ends the loop early.
					do
					{
						// Cancellation is checked before each page request and again inside the
						// page helper after the reply.
						if (progress != null && !progress(0)) throw new ProcessCancelledException();

						response = GetBearingsByPages(client, bearingCacheSearchCriteriaType, pages, countPerBundle);
						// A page without items is skipped, but paging still continues while the
						// total says more items remain.
						if (response?.BearingCache != null)
						{
							dataBuffer.AddRange(response.BearingCache);
						}
						pages++;
					} while (response != null && response.TotalNumberOfItems > countPerBundle * pages);

					return translatorService.Translate<NhBearing[]>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadBearingCache");
			}
		}

		/// <summary>
		/// Loads the bearing manufacturers.
		/// </summary>
		public NhBearingManufacturer[] NhLoadBearingManufacturers()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.loadBearingManufacturer(new loadBearingManufacturerRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadBearingManufacturers");
			}
		}


		/// <summary>
		/// Loads the characteristic value data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxCharacteristicValuesPerCall">The maximum number.</param>
		/// <returns></returns>
		public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
		{
			return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
		}

		/// <summary>
		/// Loads the characteristic value data measurement data mappings.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxMappingsPerCall">The maximum number of mappings per call.</param>
		/// <returns></returns>
		public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)

		{
			return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
		}

		/// <summary>
		/// Loads the config templates.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <returns></returns>
		public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
		{
			try
			{
				// A null criteria object is sent as the boolean false in the choice item, not as
				// an empty criteria object.
				object serchCriteria = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : false;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.loadTemplates(new loadTemplatesRequest
					{
						SearchCriteria = new loadTemplatesRequestSearchCriteria {Item = serchCriteria},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadConfigTemplates");
			}
		}

		/// <summary>
		/// Loads the smartcheck configuration.
		/// </summary>
		/// <remarks>Convenience method. For better have a look at the Request and Response objects.</remarks>
		/// <returns></returns>
		public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
		{
			try
			{
				var config = new NhSmartcheckConfigurationAndStructure();
				var configurationRead = LoadConfiguration(false);

				config.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(configurationRead);
				config.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
				{
					Machine = configurationRead.Machine,
					MachineBearingCacheMap = configurationRead.MachineBearingCacheMap,
					Structure = configurationRead.Structure
				});

				return config;
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadActiveConfiguration");
			}
		}

		public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
		{
			try
			{
				// A null criteria object is sent as the boolean false in the choice item, as with
				// templates.
				object serchCriteria = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : false;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.loadFeatures(new loadFeaturesRequest
					{
						SearchCriteria = new loadFeaturesRequestSearchCriteria {Item = serchCriteria},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});
					// Every successful call overwrites the features cache that DeviceUuid reads.
					return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Loads the job data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxJobDataPerCall">The maximum number of jobDatas per call.</param>
		/// <returns></returns>
		public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var jobDataSearchCriteriaType = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);
					int dataPerRequest = maxJobDataPerCall;

					uint pages = 0;
					List<JobDataType> dataBuffer = new List<JobDataType>();
					loadJobDataResponse response;

					do
					{
						if (progress != null && !progress(0)) throw new ProcessCancelledException();

						response = GetJobDataByPages(client, jobDataSearchCriteriaType, pages, dataPerRequest);
						if (response?.JobData != null)
						{
							dataBuffer.AddRange(response.JobData);
						}
						pages++;
					} while (response != null && response.TotalNumberOfItems > dataPerRequest * pages);

					return translatorService.Translate<NhJobData[]>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadJobData");
			}
		}

		/// <summary>
		/// Loads the log book entries.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxLogBookEntriesPerCall">The maximum number of logbookEntries per call.</param>
		/// <returns></returns>
		public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var logBookSearchCriteriaType = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);
					int dataPerRequest = maxLogBookEntriesPerCall;

					uint pages = 0;
					List<LogBookType> dataBuffer = new List<LogBookType>();
					loadLogBookResponse response;

					do
					{
						if (progress != null && !progress(0)) throw new ProcessCancelledException();

						response = GetLogBookByPages(client, logBookSearchCriteriaType, pages, dataPerRequest);
						if (response?.LogBook != null)
						{
							dataBuffer.AddRange(response.LogBook);
						}
						pages++;
					} while (response != null && response.TotalNumberOfItems > dataPerRequest * pages);

					return translatorService.Translate<NhLogbook[]>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadLogBookEntries");
			}
		}

		/// <summary>
		/// Loads the measurement data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxTimesignalsPerCall">The maximum number of NhMeasurements per call.</param>
		/// <returns>measurementData</returns>
		public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
		{
			return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
		}

		/// <summary>
		/// Loads the classification data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxMatricesPerCall">The maximum number of NhMeasurements per call.</param>
		/// <returns>
		/// matrices
		/// </returns>
		public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
		{
			try
			{
				var classificationDataSearchCriteria = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					int dataPerRequest = maxMatricesPerCall;

					uint pages = 0;
					List<ClassificationDataType> dataBuffer = new List<ClassificationDataType>();
					loadClassificationDataResponse response;

					do
					{
						if (progress != null && !progress(0)) throw new ProcessCancelledException();

						response = GetClassificationDataByPages(client, classificationDataSearchCriteria, pages, dataPerRequest);
						if (response?.ClassificationData != null)
						{
							dataBuffer.AddRange(response.ClassificationData);
						}
						pages++;
					} while (response != null && response.TotalNumberOfItems > dataPerRequest * pages);

					return translatorService.Translate<NhClassificationData[]>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Loads the trend data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxTrendsPerCall">The maximum number of NhMeasurements per call.</param>
		/// <returns>trendData</returns>
		public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
		{
			try
			{
				var trendDataSearchCriteria = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					int dataPerRequest = maxTrendsPerCall;

					uint pages = 0;
					List<TrendDataType> dataBuffer = new List<TrendDataType>();
					loadTrendDataResponse response;

					do
					{
						if (progress != null && !progress(0)) throw new ProcessCancelledException();

						response = GetTrendDataByPages(client, trendDataSearchCriteria, pages, dataPerRequest);
						if (response?.TrendData != null)
						{
							dataBuffer.AddRange(response.TrendData);
						}
						pages++;
					} while (response != null && response.TotalNumberOfItems > dataPerRequest * pages);

					return translatorService.Translate<NhTrendData[]>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadTrendData");
			}
		}

		/// <summary>
		/// Loads the units.
		/// </summary>
		public NhUnitsReadWriteType NhLoadUnitsFromDevice()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.loadUnits(new loadUnitsRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadUnitsFromDevice");
			}
		}

		/// <summary>
		/// Loads the users.
		/// </summary>
		/// <returns></returns>
		public NhUsersReadWriteType NhLoadUsersFromDevice()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.loadUsers(new loadUsersRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					return translatorService.Translate<NhUsersReadWriteType>(response.Users);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadUsersFromDevice");
			}
		}

		/// <summary>
		/// Gets the version information.
		/// </summary>
		/// <returns></returns>
		public override NhVersionInfo[] NhLoadVersionInfo()
		{
			try
			{
				loadVersionInfoResponse response;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					string user = ConnectionInfo.User;
					response = client.loadVersionInfo(new loadVersionInfoRequest
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					});
				}
				//translate and store a copy
				NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);
				return base.NhLoadVersionInfo();
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadVersionInfo");
			}
		}

		/// <summary>
		/// Reboots the device by the soft reset
		/// </summary>
		public bool? Reboot(bool toMaintanance = false)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var response = client.resetDevice(new resetDeviceRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Mode = toMaintanance ? ResetModeType.REBOOT_TO_MAINTENANCE : ResetModeType.REBOOT_DEVICE
					});
					// Null becomes false here. Null is returned only when the endpoint is
					// unreachable.
					if (response != null)
					{
						return response.Success;
					}
					return false;
				}
			}
			catch (EndpointNotFoundException)
			{
				// Reports an unreachable device as null so that callers can tell it apart from a
				// refused reboot.
				return null;
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Stores the bearing manufacturers.
		/// </summary>
		/// <param name="manufacturers">The manufacturers.</param>
		/// <returns></returns>
		public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
				return StoreBearingManufacturersOnDevice(manufacturers, client);
			}
		}

		/// <summary>
		/// Stores the bearing manufacturers using the provided smartcheck object
		/// </summary>
		/// <param name="manufacturers">The manufacturers.</param>
		/// <param name="client">The client.</param>
		public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
		{
			// Sends on the caller's client, so the caller owns its lifetime and behaviors.
			storeBearingManufacturerResponse1 response;
			try
			{
				response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1
				{
					storeBearingManufacturerRequest = new storeBearingManufacturerRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
					}
				});
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
			// This check sits outside the try, so its exception passes through HandleException
			// once and is not caught again by the catch above.
			if (response?.storeBearingManufacturerResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), MethodBase.GetCurrentMethod().Name);
			}
			return response.storeBearingManufacturerResponse.success;
		}

		/// <summary>
		/// Stores the bearings.
		/// </summary>
		/// <param name="bearings">The bearings.</param>
		/// <returns></returns>
		public bool StoreBearingsOnDevice(List<NhBearing> bearings)
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
				return StoreBearingsOnDevice(bearings, client);
			}
		}

		/// <summary>
		/// Stores the bearings.
		/// </summary>
		/// <param name="bearings">The bearings.</param>
		/// <param name="client">The client.</param>
		public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
		{
			storeBearingCacheResponse1 response;
			try
			{
				response = client.storeBearingCache(new storeBearingCacheRequest1
				{
					storeBearingCacheRequest = new storeBearingCacheRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
					}
				});
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
			if (response?.storeBearingCacheResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), MethodBase.GetCurrentMethod().Name);
			}
			return response.storeBearingCacheResponse.success;
		}

		/// <summary>
		/// Stores the configuration.
		/// </summary>
		/// <param name="configurationToStore">The configuration to store.</param>
		/// <param name="structureToSend">The structure to send.</param>
		/// <param name="replaceAllExisting">if set to <c>true</c> all existing configuration items will be replaced, otherwise they will be only supplemented, unmentioned and unread items will remain unchanged.</param>
		/// <returns></returns>
		public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
		{
			try
			{
				// Configuration, machines and structures are translated separately and merged into
				// one write request.
				ConfigurationWriteType configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
				configuration.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
				configuration.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);
				List<ExternalOutputType> externalOutputs;
				storeConfigurationResponse response;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					response = client.storeConfiguration(new storeConfigurationRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Configuration = configuration,
						Item = replaceAllExisting,
						ItemElementName = ItemChoiceType5.ReplaceAllExisting
					});

					// The second phase runs only when the first store succeeded and outputs were
					// supplied. A null outputs dictionary throws here and is reported through
					// HandleException.
					if (response != null && response.success && outputs.Count > 0)
					{
						//load the stored configuration to get its actual configuration and modify the outputs and the external outputs by the current sensors
						var responsse = client.loadConfiguration(new loadConfigurationRequest
						{
							SearchCriteria = new loadConfigurationRequestSearchCriteria {Item = true},
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User
						});

						// The outputs are bound to the job configs as the device stored them, not
						// as they were sent.
						List<OutputConfigType> outputConfigs = FixConfigurationOutputs(outputs, responsse.Configuration, out externalOutputs);
						// The second store supplements the configuration with only outputs and
						// external outputs. Its result replaces the first result.
						response = client.storeConfiguration(new storeConfigurationRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User,
							Configuration = new ConfigurationWriteType
							{
								OutputConfig = outputConfigs.ToArray(),
								ExternalOutput = externalOutputs.ToArray()
							},
							Item = false,
							ItemElementName = ItemChoiceType5.ReplaceAllExisting
						});
					}
				}
				// A null response counts as failure and does not throw.
				if (response != null)
				{
					return response.success;
				}
				return false;
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Stores the classifications
		/// </summary>
		/// <param name="configurationToStore">The configuration to store.</param>
		/// <returns></returns>
		public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
		{
			return true;
		}

		/// <summary>
		/// Stores the configuration using the provided smartcheck object.
		/// </summary>
		/// <param name="configurationToStore">The configuration to store.</param>
		/// <param name="client">The client.</param>
		/// <param name="replaceAllExisting">if set to <c>true</c> all existing configuration items will be replaced, otherwise they will be only supplemented, unmentioned and unread items will remain unchanged.</param>
		/// <returns></returns>
		public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
		{
			storeConfigurationResponse1 response;
			try
			{
				// A null replaceAllExisting is sent as false, so existing items are kept and
				// supplemented.
				response = client.storeConfiguration(new storeConfigurationRequest1
				{
					storeConfigurationRequest = new storeConfigurationRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
						Item = replaceAllExisting ?? false,
						ItemElementName = ItemChoiceType5.ReplaceAllExisting
					}
				});
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
			if (response?.storeConfigurationResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), MethodBase.GetCurrentMethod().Name);
			}
			return response.storeConfigurationResponse.success;
		}

		/// <summary>
		/// Stores the firmware on device.
		/// </summary>
		/// <param name="sshCopyFactory">The SSH copy factory.</param>
		/// <param name="updateFileFullName">Name of the update file.</param>
		/// <param name="updateType">Type of the update.</param>
		/// <param name="onDataProgress">The on data progress.</param>
		/// <param name="onBeforePreCopy">The on before pre copy.</param>
		/// <param name="onAfterPostCopy">The on after post copy.</param>
		/// <returns></returns>
		public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
		{
			ISshCopyFirmware sshFileTransfer = null;
			try
			{
				// Only the shared factory's Init and lookup are serialized. The transfer itself
				// runs outside the lock.
				lock (lockSshCopy)
				{
					sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
					sshFileTransfer = sshCopyFactory.GetSshCopyFirmware(updateType);
				}

				// Handlers are attached to this transfer instance only, and it is disposed in the
				// finally block.
				sshFileTransfer.OnDataProgress = onDataProgress;
				sshFileTransfer.OnBeforePreCopy += onBeforePreCopy;
				sshFileTransfer.OnAfterPostCopy += onAfterPostCopy;
				return sshFileTransfer.Update(md5Hash);
			}
			catch (IOException ioex)
			{
				// File access errors are wrapped as an SshException with a localized message
				// before the common handling.
				throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ioex), MethodBase.GetCurrentMethod().Name);
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Runs on success, failure and cancellation. It is skipped only if the factory
				// produced no instance.
				sshFileTransfer?.Dispose();
			}
		}
		#endregion

		#region Private methods

		/// <summary>
		/// Gets the time-dependent password to access the WS using the supplied smartcheck object - no locks applied.
		/// </summary>
		/// <returns>
		/// Time dependent password based on a defined algorithm
		/// </returns>
		internal string GetTimeDependentPasswordInternal(smartcheck client)
		{
			// Password = lowercase MD5 of (lowercase MD5 of the stored password + minutes since
			// 1970 on the device clock). The local clock never enters the hash, but every call
			// costs one systemTime round trip.
			return CryptoHelper.Md5HashString(CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() + MinutesSinceJanFirst1970(GetSystemTimeInternal(client)), true).ToLowerInvariant();
		}

		/// <summary>
		/// Gets the system time.
		/// </summary>
		/// <returns></returns>
		internal DateTime GetSystemTimeInternal(smartcheck client)
		{
			try
			{
				// The time query is sent with empty credentials, because the password cannot be
				// computed before the device time is known.
				return client.systemTime(new systemTimeRequest
				{
					systemTime = new SmartCheckStub.SmartCheckV20220304.systemTime
					{
						UserId = string.Empty,
						Password = string.Empty,
						UserName = string.Empty,
						Device = string.Empty
					}
				}).systemTimeResponse.SystemTime;
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Minutes the since jan first1970.
		/// </summary>
		/// <param name="systemTime">The system time.</param>
		/// <returns></returns>
		private long MinutesSinceJanFirst1970(DateTime systemTime)
		{
			// Has DateTimeKind.Unspecified; DateTime subtraction ignores Kind, so the device value
			// is used as is.
			DateTime jan = new DateTime(1970, 1, 1, 0, 0, 0);
			// Whole minutes, rounded down. For example 1970-01-01 01:30:59 gives 90.98 minutes,
			// which becomes 90, so the value changes only at minute boundaries.
			return Convert.ToInt64(Math.Floor((systemTime - jan).TotalMinutes));
		}


		/// <summary>
		/// Gets the bearings by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			// Each page carries a freshly computed password, so every page costs two device round
			// trips.
			loadBearingCacheResponse response = client.loadBearingCache(new loadBearingCacheRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				BearingCacheSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			// A cancel raised after the reply discards that page.
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the characteristic value data by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadCharacteristicValueDataResponse response = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				CharacteristicValueDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Corrects the output configurations.
		/// </summary>
		/// <param name="outputs">The outputs.</param>
		/// <param name="configuration">The configuration.</param>
		/// <param name="externalOutputs">The external outputs.</param>
		/// <returns></returns>
		private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
		{
			var outputConfigs = new List<OutputConfigType>();
			externalOutputs = new List<ExternalOutputType>();
			// Only job configs that the caller supplied outputs for are used. Others are skipped.
			foreach (JobConfigType vc in configuration.JobConfig)
			{
				List<NhBaseUuidEntity> temp;
				// The dictionary key is the job config's CurrentUuid. new Guid throws on a
				// malformed string.
				outputs.TryGetValue(new Guid(vc.CurrentUuid), out temp);

				if (temp != null)
					foreach (NhBaseUuidEntity output in temp)
					{
						if (output is NhOutputConfig nhOutputConfig)
						{
							// Changes the caller's entity in place before translating it.
							nhOutputConfig.CharacteristicValueConfigGuid = new Guid(vc.ParentCharacteristicValue);
							outputConfigs.Add(translatorService.Translate<OutputConfigType>(nhOutputConfig));
						}
						// An entity of neither type is ignored.
						if (output is NhExternalOutput nhExternalOutput)
						{
							nhExternalOutput.CharacteristicValueConfigGuid = new Guid(vc.ParentCharacteristicValue);
							externalOutputs.Add(translatorService.Translate<ExternalOutputType>(nhExternalOutput));
						}
					}
			}

			return outputConfigs;
		}

		/// <summary>
		/// Gets the characteristic value data measurement data map by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadCharacteristicValueDataMeasurementDataMapResponse response = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the job data by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadJobDataResponse response = client.loadJobData(new loadJobDataRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				JobDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the log book by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadLogBookResponse response = client.loadLogBook(new loadLogBookRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				LogBookSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the measured data by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadMeasurementDataResponse response = client.loadMeasurementData(new loadMeasurementDataRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				MeasurementDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the trend data by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadTrendDataResponse response = client.loadTrendData(new loadTrendDataRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				TrendDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Gets the classification data by pages.
		/// </summary>
		/// <param name="client">The client.</param>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="page">The page.</param>
		/// <param name="pageSize">Size of the page.</param>
		/// <returns></returns>
		private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			loadClassificationDataResponse response = client.loadClassificationData(new loadClassificationDataRequest
			{
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User,
				ClassificationDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true
			});
			if (progress != null && !progress(0)) throw new ProcessCancelledException();
			return response;
		}

		/// <summary>
		/// Loads the configuration.
		/// </summary>
		/// <param name="activeOnly">true if only the active configuration should be loaded.</param>
		/// <returns>A configuration read type</returns>
		private ConfigurationReadType LoadConfiguration(bool activeOnly)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					// Unlike the other calls, this client has no ClientInspectorBehavior attached.
					var response = client.loadConfiguration(new loadConfigurationRequest
					{
						SearchCriteria = new loadConfigurationRequestSearchCriteria { Item = activeOnly },
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});
					return response.Configuration;
				}
			}
			catch (Exception e)
			{
				// Reports the error under the calling method's name, for example
				// NhLoadConfiguration.
				StackFrame frame = new StackFrame(1);
				throw HandleException(e, frame.GetMethod().Name);
			}
		}
		#region ISmartDeviceClientWrapper

		/// <summary>
		/// Loads the characteristic value data.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxCharacteristicValuesPerCall">The maximum number.</param>
		/// <returns></returns>
		private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
		{
			// Null criteria return null without contacting the device. An empty array still sends
			// one request with an empty criteria list.
			if (searchCriteria == null) return default(T);
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					int countPerBundle = maxCharacteristicValuesPerCall;

					int countItemsTotal = searchCriteria.Length;
					// The criteria are split into chunks of at most 384, independent of the page
					// size used for results.
					int countItemsPerRequest = Math.Min(countPerBundle, 384);
					int currentRequestItemIndex = 0;

					var charValueDataSearchCriteriaType = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

					var dataBuffer = new List<CharacteristicValueDataType>();
					do
					{
						// Chunk sizing: with 1000 criteria and chunks of 384, the sizes are 384,
						// 384 and then the remaining 232. With exactly 768 criteria, the second
						// chunk takes the full 384.
						var pageCriteriaType = Math.Abs(currentRequestItemIndex * countItemsPerRequest - countItemsTotal) > countItemsPerRequest
							? new CharacteristicValueDataSearchCriteriaType[countItemsPerRequest]
							: new CharacteristicValueDataSearchCriteriaType[countItemsTotal - countItemsPerRequest * currentRequestItemIndex];

						// The offset is computed before the index is incremented, so each chunk
						// starts where the previous one ended.
						Array.Copy(charValueDataSearchCriteriaType, countItemsPerRequest * currentRequestItemIndex, pageCriteriaType, 0, pageCriteriaType.Length);
						currentRequestItemIndex++;

						// Each chunk is paged independently, starting at page 0. Results from all
						// chunks are appended to the same buffer in order.
						uint pages = 0;
						loadCharacteristicValueDataResponse response;
						do
						{
							if (progress != null && !progress(0)) throw new ProcessCancelledException();

							// The result page size is the caller's maximum, not the chunk size.
							response = GetCharacteristicValueDataByPages(client, pageCriteriaType, pages, countPerBundle);
							if (response?.CharacteristicValueData != null)
							{
								dataBuffer.AddRange(response.CharacteristicValueData);
							}
							pages++;
						}
						while (response != null && response.TotalNumberOfItems > countPerBundle * pages);
					}
					while (currentRequestItemIndex * countItemsPerRequest < countItemsTotal);

					return translatorService.Translate<T>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}

		/// <summary>
		/// Loads the characteristic value data measurement data mappings.
		/// </summary>
		/// <param name="searchCriteria">The search criteria.</param>
		/// <param name="maxMappingsPerCall">The maximum number of mappings per call.</param>
		/// <returns></returns>
		private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
			where T : class
		{
			// Null criteria return null without contacting the device.
			if (searchCriteria == null) return default(T);
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					int countPerBundle = maxMappingsPerCall;

					int countItemsTotal = searchCriteria.Length;
					// The criteria are chunked at 384 here as well, with the same sizing rule as
					// for characteristic value data.
					int countItemsPerRequest = Math.Min(countPerBundle, 384);
					int currentRequestItemIndex = 0;

					var widvdSearchCriteria = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);
					var response = new List<CharacteristicValueDataMeasurementDataMapType>();
					do
					{
						var pageCriteriaType = Math.Abs(currentRequestItemIndex * countItemsPerRequest - countItemsTotal) > countItemsPerRequest
							? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[countItemsPerRequest]
							: new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[countItemsTotal - countItemsPerRequest * currentRequestItemIndex];

						Array.Copy(widvdSearchCriteria, countItemsPerRequest * currentRequestItemIndex, pageCriteriaType, 0, pageCriteriaType.Length);
						currentRequestItemIndex++;

						uint pages = 0;
						loadCharacteristicValueDataMeasurementDataMapResponse pageResponse;
						do
						{
							if (progress != null && !progress(0)) throw new ProcessCancelledException();

							pageResponse = GetCharacteristicValueDataMeasurementDataMapByPages(client, pageCriteriaType, pages, countPerBundle);
							if (pageResponse?.CharacteristicValueDataMeasurementDataMap != null)
							{
								response.AddRange(pageResponse.CharacteristicValueDataMeasurementDataMap);
							}
							pages++;
						}
						while (pageResponse != null && pageResponse.TotalNumberOfItems > countPerBundle * pages);
					}
					while (currentRequestItemIndex * countItemsPerRequest < countItemsTotal);
					return translatorService.Translate<T>(response.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}


		/// <summary>
		/// Loads the measurement data.
		/// </summary>
		/// <param name="measurementDataSearchCriteria">The search criteria.</param>
		/// <param name="maxTimesignalsPerCall">The maximum number of measurements per call.</param>
		/// <returns>A collection of measurementValueData</returns>
		private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
		{
			// Null criteria return null without contacting the device.
			if (measurementDataSearchCriteria == null) return default(T);
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					int countPerBundle = maxTimesignalsPerCall;

					int countItemsTotal = measurementDataSearchCriteria.Length;
					// Measurement criteria are chunked at 448 instead of 384. Otherwise the
					// chunking and paging work the same way as above.
					int countItemsPerRequest = Math.Min(countPerBundle, 448);
					int currentRequestItemIndex = 0;

					var measurementDataSearchCriteriaType = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

					var dataBuffer = new List<MeasurementDataType>();
					do
					{
						var pageCriteriaType = Math.Abs(currentRequestItemIndex * countItemsPerRequest - countItemsTotal) > countItemsPerRequest
							? new MeasurementDataSearchCriteriaType[countItemsPerRequest]
							: new MeasurementDataSearchCriteriaType[countItemsTotal - countItemsPerRequest * currentRequestItemIndex];

						Array.Copy(measurementDataSearchCriteriaType, countItemsPerRequest * currentRequestItemIndex, pageCriteriaType, 0, pageCriteriaType.Length);
						currentRequestItemIndex++;

						uint pages = 0;
						loadMeasurementDataResponse response;
						do
						{
							if (progress != null && !progress(0)) throw new ProcessCancelledException();

							response = GetMeasuredDataByPages(client, pageCriteriaType, pages, countPerBundle);
							if (response?.MeasurementData != null)
							{
								dataBuffer.AddRange(response.MeasurementData);
							}
							pages++;
						}
						while (response != null && response.TotalNumberOfItems > countPerBundle * pages);
					}
					while (currentRequestItemIndex * countItemsPerRequest < countItemsTotal);

					return translatorService.Translate<T>(dataBuffer.ToArray());
				}
			}
			catch (Exception e)

			{
				throw HandleException(e, MethodBase.GetCurrentMethod().Name);
			}
		}
		#endregion

		#endregion
	}
}
