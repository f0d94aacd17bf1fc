/*
 * Wraps a remote device's SOAP service behind ISmartDeviceClientWrapper and translates between the
 * library's Nh entities and the generated stub types with the injected translator service. Most
 * public operations open a fresh client on the shared binding and endpoint and attach a
 * ClientInspectorBehavior with the message logger. Each request is signed with a time-dependent
 * password built from the device's own clock, so an authenticated call costs an extra systemTime
 * round trip. Bulk loads page through results, and some also split their search criteria into
 * chunks, asking the progress callback between requests so callers can cancel. Failures are passed
 * through HandleException under an operation name, and the loaded device features and UUID are
 * cached on the instance.
 */
#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Exceptions;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Container;
using ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
	/// <summary>
	/// One instance holds one endpoint and one set of credentials from the connect info, and caches
	/// device features and UUID across calls, so it belongs to a single device.
	/// </summary>
	public class SmartCheckClientWrapperV20250623 : ClientWrapperCommon, ISmartDeviceClientWrapper
	{
		/// <summary>
		/// Shared by every client this wrapper creates; together with Endpoint it is the only
		/// connection setup each operation needs.
		/// </summary>
		private readonly Binding binding;

		/// <summary>
		/// Called with 0 before and after each paged request; a false return aborts the load with
		/// ProcessCancelledException, while null or true lets it continue.
		/// </summary>
		private readonly ProgressCallback progress;

		private readonly IEntityTranslatorService translatorService;

		/// <summary>
		/// Filled by NhLoadDeviceFeatures on every successful call, whatever criteria were used,
		/// and read by DeviceUuid so it does not reload features that are already cached.
		/// </summary>
		private NhFeaturesReadWriteType nhFeatures;

		/// <summary>
		/// Serialises the Init and GetSshCopyFirmware pair on the factory, so two firmware uploads
		/// through this wrapper cannot interleave those two steps.
		/// </summary>
		private readonly object lockSshCopy = new object();

		/// <summary>
		/// Guid.Empty marks "not resolved yet"; DeviceUuid fills it on first read and then returns
		/// the stored value.
		/// </summary>
		private Guid deviceUuid = Guid.Empty;

		/// <summary>
		/// Lazily resolves the device UUID that ChangeDeviceTime and GetTimeDeviation send. If no
		/// features are cached, it loads them filtered by this device's SerialNumber; otherwise it
		/// reuses whatever NhLoadDeviceFeatures cached last. It reads index 0, so the features
		/// result must list at least one device.
		/// </summary>
		public Guid DeviceUuid
		{
			get
			{
				if (deviceUuid.Equals(Guid.Empty))
				{
					nhFeatures = nhFeatures ?? NhLoadDeviceFeatures(
						new NhFeaturesSearchCriteria
						{
							Device = new NhDeviceSearchCriteria[] { new NhDeviceSearchCriteria { SerialNumber = SerialNumber } }
						});
					// Once stored, this value is never refreshed, even if a later
					// NhLoadDeviceFeatures call replaces nhFeatures.
					deviceUuid = nhFeatures.Devices[0].CurrentUuid;
				}

				return deviceUuid;
			}
		}

		/// <summary>
		/// Fixed to true by the constructor and has no setter, so every instance of this wrapper
		/// reports support.
		/// </summary>
		public bool SupportsAuthenticatedDownload { get; }

		/// <summary>
		/// Builds the endpoint address from the connect info's address, TCP port and virtual path.
		/// The logger argument replaces MessageLogger only when it is non-null; otherwise
		/// MessageLogger keeps the value it already has.
		/// </summary>
		public SmartCheckClientWrapperV20250623(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
		{
			SupportsAuthenticatedDownload = true;
			this.binding = binding;
			ConnectionInfo = connectionInfo;
			Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
			this.translatorService = translatorService;
			if (loggerManager != null)
			{
				MessageLogger = loggerManager;
			}
			this.progress = progress;
		}

		/// <summary>
		/// Opens a short-lived client only to compute the password, which makes one systemTime
		/// request to the device.
		/// </summary>
		public string GetTimeDependentPassword()
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

				return GetTimeDependentPasswordInternal(client);
			}
		}

		/// <summary>
		/// Public form of GetSystemTimeInternal; the request is unauthenticated, and errors are
		/// reported as "GetSystemTimeInternal".
		/// </summary>
		public DateTime GetSystemTime()
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

				return GetSystemTimeInternal(client);
			}
		}

		/// <summary>
		/// Sets the device clock and returns the time the device reports back. A null argument
		/// means the current UTC time, and the value sent is always UTC with whole seconds.
		/// </summary>
		public DateTime ChangeDeviceTime(DateTime? toTime)
		{
			try
			{
				var deviceTime = toTime ?? DateTime.UtcNow;

				// ToUniversalTime treats both Local and Unspecified kinds as local time, so an
				// Unspecified input is shifted by the local offset.
				if (deviceTime.Kind != DateTimeKind.Utc)
				{
					deviceTime = deviceTime.ToUniversalTime();
				}

				// Remove milliseconds and change DateTimeKind to Utc
				var dt = new DateTime(deviceTime.Year, deviceTime.Month, deviceTime.Day, deviceTime.Hour, deviceTime.Minute, deviceTime.Second, 0, deviceTime.Kind);
				// Rounds to the nearest second instead of truncating: 12:00:00.600 becomes
				// 12:00:01, while 12:00:00.499 stays 12:00:00.
				dt = dt.AddSeconds(deviceTime.Millisecond < 500 ? 0 : 1);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					// Reading DeviceUuid inside the initializer may trigger a features load on a
					// separate client, and computing the password issues another systemTime call
					// before this write is sent.
					var response = client.systemTime(new systemTime
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Device = DeviceUuid.ToString(),
						Item = dt
					});

					return response.SystemTime;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "ChangeDeviceTime");
			}
		}

		/// <summary>
		/// A single unpaged request; the device's whole alarm list is translated in one step.
		/// </summary>
		public NhAlarmData[] NhGetAlarmData()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var response = client.loadAlarmData(
						new loadAlarmDataRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User
						});

					return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "GetAlarmData");
			}
		}

		/// <summary>
		/// A single unpaged request that returns the translated system information record.
		/// </summary>
		public NhSystemInfo NhGetSystemInfo()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var user = ConnectionInfo.User;

					var response = client.systemInfo(new systemInfo
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					});

					return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "GetSystemInfo");
			}
		}

		/// <summary>
		/// Returns device time minus the midpoint of the local request interval, so a positive
		/// result means the device clock is ahead. The interval starts before the client is created
		/// and ends after the response, so it also covers the password's systemTime call and any
		/// DeviceUuid lookup.
		/// </summary>
		public TimeSpan GetTimeDeviation()
		{
			try
			{
				var utcStart = DateTime.UtcNow;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var user = ConnectionInfo.User;

					var response = client.systemTime(new systemTime
					{
						Device = DeviceUuid.ToString(),
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					});

					// get diff between device time and client start time and add the half time
					// of the total request to the device time to get an accurate time deviation
					var requestDuration = DateTime.UtcNow.Subtract(utcStart);

					// Example: start at 10:00:00.000 and response at 10:00:00.400 give a midpoint
					// of 10:00:00.200; a reported device time of 10:00:05.200 then yields +5
					// seconds.
					return response.SystemTime.Subtract(utcStart.AddSeconds(requestDuration.TotalSeconds / 2d));
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "GetSystemTime");
			}
		}

		/// <summary>
		/// Sends the interrupt flag and period in one request and returns the device's success
		/// flag.
		/// </summary>
		public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					// PeriodSpecified must be true for the serializer to emit Period; without it
					// howLong would not reach the device.
					var response = client.interruptMeasurement(new interruptMeasurementRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						InterruptMeasurement = interruptMeasurement,
						Period = howLong,
						PeriodSpecified = true
					});

					// A missing response counts as failure rather than raising an error.
					return response?.Success ?? false;
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "InterruptMeasurement");
			}
		}

		/// <summary>
		/// Loads only the active configuration and returns it in two translated views. The first
		/// view is the full configuration. The second is a machine structure assembled from the
		/// Machine, MachineBearingCacheMap and Structure parts of the same response.
		/// </summary>
		public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
		{
			try
			{
				var result = new NhSmartcheckConfigurationAndStructure();

				// Any error inside LoadConfiguration has already passed through HandleException
				// once; it is caught below and handled again under this method's name.
				var loadConfigResponse = LoadConfiguration(true);
				result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(loadConfigResponse);
				result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
					new MachineStructureReadType
					{
						Machine = loadConfigResponse.Machine,
						MachineBearingCacheMap = loadConfigResponse.MachineBearingCacheMap,
						Structure = loadConfigResponse.Structure
					});

				return result;
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadActiveConfiguration");
			}
		}

		public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
		{
			return new NhAlarmMap[] { };
		}

		/// <summary>
		/// Pages through the device's bearing cache on one client and translates the collected
		/// entries in a single step at the end.
		/// </summary>
		public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var scSearchCriteria = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

					var maxBearingsPerCallAllowed = maxBearingsPerCall;

					uint page = 0;

					var bearingCaches = new List<BearingCacheType>();
					loadBearingCacheResponse response;

					do
					{
						if (progress?.Invoke(0) == false)
						{
							throw new ProcessCancelledException();
						}
						response = GetBearingsByPages(client, scSearchCriteria, page, maxBearingsPerCallAllowed);

						if (response?.BearingCache != null)
						{
							bearingCaches.AddRange(response.BearingCache);
						}

						page++;
					} while (response != null && response.TotalNumberOfItems > maxBearingsPerCallAllowed * page);

					return translatorService.Translate<NhBearing[]>(bearingCaches.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadBearingCache");

			}
		}

		/// <summary>
		/// A single unpaged request for all bearing manufacturers stored on the device.
		/// </summary>
		public NhBearingManufacturer[] NhLoadBearingManufacturers()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var response = client.loadBearingManufacturer(
						new loadBearingManufacturerRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User
						}
					);

					return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadBearingManufacturers");
			}
		}

		/// <summary>
		/// Delegates to the chunked and paged generic loader; a null criteria array yields null.
		/// </summary>
		public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
		{
			return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
		}

		/// <summary>
		/// Delegates to the chunked and paged mapping loader; a null criteria array yields null.
		/// </summary>
		public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(
			NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria,
			int maxMappingsPerCall)
		{
			return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
		}

		/// <summary>
		/// Loads configuration templates, either filtered or unfiltered.
		/// </summary>
		public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
		{
			try
			{
				// The stub's Item is a choice field: it carries either the translated criteria
				// object or the boolean false, and the boolean is what gets sent when no criteria
				// are given.
				var sc = searchCriteria != null
					? (object)translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria)
					: false;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var response = client.loadTemplates(new loadTemplatesRequest
					{
						SearchCriteria = new loadTemplatesRequestSearchCriteria
						{
							Item = sc
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadConfigTemplates");
			}
		}

		/// <summary>
		/// Same as NhLoadActiveConfiguration except that it asks for all configurations rather than
		/// only the active one.
		/// </summary>
		public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
		{
			try
			{
				var result = new NhSmartcheckConfigurationAndStructure();
				var loadConfigResponse = LoadConfiguration(false);
				result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(loadConfigResponse);
				result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(
					new MachineStructureReadType
					{
						Machine = loadConfigResponse.Machine,
						MachineBearingCacheMap = loadConfigResponse.MachineBearingCacheMap,
						Structure = loadConfigResponse.Structure
					});

				return result;
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadActiveConfiguration");
			}
		}

		/// <summary>
		/// Loads device features, filtered by the criteria or unfiltered when they are null, and
		/// caches the result in nhFeatures for DeviceUuid.
		/// </summary>
		public NhFeaturesReadWriteType NhLoadDeviceFeatures(NhFeaturesSearchCriteria searchCriteria)
		{
			try
			{
				var sc = searchCriteria != null
						? (object)translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria)
						: false;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var response = client.loadFeatures(new loadFeaturesRequest
					{
						SearchCriteria = new loadFeaturesRequestSearchCriteria
						{
							Item = sc
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					});

					// The assignment and the return happen together, so every caller, including
					// DeviceUuid's first read, refreshes the cache.
					return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "NhLoadDeviceFeatures");
			}
		}

		/// <summary>
		/// Same paging scheme as the bearing cache load, collecting job data until the reported
		/// total is covered or a response is null.
		/// </summary>
		public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var scSearchCriteria = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

					var maxJobsPerCallAllowed = maxJobDataPerCall;

					uint page = 0;

					var jobDataAll = new List<JobDataType>();
					loadJobDataResponse response;

					do
					{
						if (progress?.Invoke(0) == false)
						{
							throw new ProcessCancelledException();
						}
						response = GetJobDataByPages(client, scSearchCriteria, page, maxJobsPerCallAllowed);

						if (response?.JobData != null)
						{
							jobDataAll.AddRange(response.JobData);
						}

						page++;
					} while (response != null && response.TotalNumberOfItems > maxJobsPerCallAllowed * page);

					return translatorService.Translate<NhJobData[]>(jobDataAll.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadJobData");
			}
		}

		/// <summary>
		/// Same paging scheme, applied to logbook entries.
		/// </summary>
		public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var scSearchCritetia = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

					var maxLogBookEntriesPerCallAllowed = maxLogBookEntriesPerCall;

					uint page = 0;

					var logBooks = new List<LogBookType>();
					loadLogBookResponse response;

					do
					{
						if (progress?.Invoke(0) == false)
						{
							throw new ProcessCancelledException();
						}
						response = GetLogBookByPages(client, scSearchCritetia, page, maxLogBookEntriesPerCallAllowed);

						if (response?.LogBook != null)
						{
							logBooks.AddRange(response.LogBook);
						}

						page++;
					} while (response != null && response.TotalNumberOfItems > maxLogBookEntriesPerCallAllowed * page);

					return translatorService.Translate<NhLogbook[]>(logBooks.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadLogBookEntries");

			}
		}

		public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
		{
			return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
		}

		/// <summary>
		/// Same paging scheme, except that the criteria are translated before the client is opened,
		/// so a translation failure opens no connection.
		/// </summary>
		public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
		{
			try
			{
				var scSearchCriteria = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxClassificationDataPerCallAllowed = maxMatricesPerCall;

					uint page = 0;

					var classificationData = new List<ClassificationDataType>();
					loadClassificationDataResponse response;

					do
					{
						if (progress?.Invoke(0) == false)
						{
							throw new ProcessCancelledException();
						}
						response = GetClassificationDataByPages(client, scSearchCriteria, page, maxClassificationDataPerCallAllowed);

						if (response?.ClassificationData != null)
						{
							classificationData.AddRange(response.ClassificationData);
						}

						page++;
					} while (response != null && response.TotalNumberOfItems > maxClassificationDataPerCallAllowed * page);

					return translatorService.Translate<NhClassificationData[]>(classificationData.ToArray());
				}

			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadClassificationData");
			}
		}

		/// <summary>
		/// Same paging scheme as classification data, applied to trend data.
		/// </summary>
		public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
		{
			try
			{
				var scSearchCriteria = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxTrendsPerCallAllowed = maxTrendsPerCall;

					uint page = 0;

					var trends = new List<TrendDataType>();
					loadTrendDataResponse response;

					do
					{
						if (progress?.Invoke(0) == false)
						{
							throw new ProcessCancelledException();
						}
						response = GetTrendDataByPages(client, scSearchCriteria, page, maxTrendsPerCallAllowed);

						if (response?.TrendData != null)
						{
							trends.AddRange(response.TrendData);
						}

						page++;
					} while (response != null && response.TotalNumberOfItems > maxTrendsPerCallAllowed * page);

					return translatorService.Translate<NhTrendData[]>(trends.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadTrendData");
			}
		}

		/// <summary>
		/// A single unpaged request whose units section is translated directly.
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
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadUnitsFromDevice");

			}
		}

		/// <summary>
		/// A single unpaged request whose users section is translated directly.
		/// </summary>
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
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadUsersFromDevice");

			}
		}

		/// <summary>
		/// Fetches version info, stores the translated array in the inherited NhVersionInfos, and
		/// returns the base implementation's result built from it.
		/// </summary>
		public override NhVersionInfo[] NhLoadVersionInfo()
		{
			try
			{
				loadVersionInfoResponse response;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var user = ConnectionInfo.User;

					response = client.loadVersionInfo(new loadVersionInfoRequest
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					});
				}

				// Runs after the using block, so the client is already disposed and only the
				// response object is used here.
				NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);

				return base.NhLoadVersionInfo();
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadVersionInfo");
			}
		}

		/// <summary>
		/// Restarts the device, either in its current mode or with a request to switch to
		/// maintenance mode. Returns true or false from the response, false when no response
		/// arrives, and null when the endpoint cannot be reached.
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
						Mode = toMaintanance
							? ResetModeType.RequestChangeToMaintenanceMode
							: ResetModeType.ResetWithCurrentMode
					});

					return response?.Success ?? false;
				}
			}
			catch (EndpointNotFoundException)
			{
				return null;
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "Reboot");
			}
		}

		/// <summary>
		/// Opens its own client with the inspector behaviour and hands it to the overload that does
		/// the work.
		/// </summary>
		public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers)
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

				return StoreBearingManufacturersOnDevice(manufacturers, client);
			}
		}

		/// <summary>
		/// Lets a caller reuse one client for several writes. The request goes in the wrapped
		/// Request1 message, and the inner storeBearingManufacturerResponse carries the success
		/// flag.
		/// </summary>
		public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
		{
			storeBearingManufacturerResponse1 response;
			try
			{
				response = client.storeBearingManufacturer(
					new storeBearingManufacturerRequest1(
						new storeBearingManufacturerRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User,
							BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
						}));
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "StoreBearingManufacturersOnDevice");
			}

			// A missing inner response is turned into a generic exception and passed through
			// HandleException, just like a transport failure.
			if (response?.storeBearingManufacturerResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), "StoreBearingManufacturersOnDevice");
			}
			return response.storeBearingManufacturerResponse.success;
		}

		/// <summary>
		/// Opens its own client with the inspector behaviour and hands it to the overload that does
		/// the work.
		/// </summary>
		public bool StoreBearingsOnDevice(List<NhBearing> bearings)
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

				return StoreBearingsOnDevice(bearings, client);
			}
		}

		/// <summary>
		/// Writes the translated bearing cache in the wrapped Request1 message and returns the
		/// inner success flag. A missing inner response raises an error instead of returning false.
		/// </summary>
		public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
		{
			storeBearingCacheResponse1 response;
			try
			{
				response = client.storeBearingCache(
					new storeBearingCacheRequest1(
						new storeBearingCacheRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User,
							BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
						}));
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "StoreBearingsOnDevice");
			}

			if (response?.storeBearingCacheResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), "StoreBearingsOnDevice");
			}
			return response.storeBearingCacheResponse.success;
		}

		/// <summary>
		/// Stores the configuration together with the machines and structures in one write. If that
		/// write succeeds and outputs is not empty, the method reloads the active configuration
		/// from the device, resolves each output's characteristic value from it, and writes the
		/// outputs in a second request. The result is the success flag of the last write sent.
		/// </summary>
		public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend,
			Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
		{
			try
			{
				var configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
				configuration.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
				configuration.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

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
						ItemElementName = ItemChoiceType6.ReplaceAllExisting
					});

					// The second phase runs only when the first write reports success and there is
					// at least one output entry; otherwise the first response decides the result.
					if (response?.success == true && outputs.Count > 0)
					{
						var config = client.loadConfiguration(new loadConfigurationRequest
						{
							SearchCriteria = new loadConfigurationRequestSearchCriteria
							{
								Item = true
							},
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User
						});

						// Outputs are keyed by job config UUID, so the job configs must be read
						// back from the device to learn each job's parent characteristic value.
						var fixedOutputs = FixConfigurationOutputs(outputs, config.Configuration, out var externalOutputs);

						// This write carries only the output and external output sections and sets
						// ReplaceAllExisting to false.
						response = client.storeConfiguration(new storeConfigurationRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User,
							Configuration = new ConfigurationWriteType
							{
								OutputConfig = fixedOutputs.ToArray(),
								ExternalOutput = externalOutputs.ToArray()
							},
							Item = false,
							ItemElementName = ItemChoiceType6.ReplaceAllExisting
						});
					}
				}

				return response?.success ?? false;
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "StoreConfiguration");
			}
		}

		public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
		{
			return true;
		}

		/// <summary>
		/// Client-reusing overload that sends only the translated configuration, without machines
		/// or structures. A null replaceAllExisting is sent as false.
		/// </summary>
		public bool StoreConfiguration(
			NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
		{
			storeConfigurationResponse1 response;

			var replaceAllExistingLocal = replaceAllExisting ?? false;

			try
			{
				response = client.storeConfiguration(new storeConfigurationRequest1(new storeConfigurationRequest
				{
					UserId = ConnectionInfo.User,
					Password = GetTimeDependentPasswordInternal(client),
					UserName = ConnectionInfo.User,
					Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
					Item = replaceAllExistingLocal,
					ItemElementName = ItemChoiceType6.ReplaceAllExisting
				}));
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "StoreConfiguration");
			}

			// A missing inner response becomes an error through HandleException rather than a
			// false result.
			if (response?.storeConfigurationResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), "StoreConfiguration");
			}
			return response.storeConfigurationResponse.success;
		}

		/// <summary>
		/// Uploads a firmware or update file over SSH to the endpoint's host, wires the caller's
		/// progress and pre/post copy handlers, and returns the result of Update with the given MD5
		/// hash. The copier is disposed in every outcome.
		/// </summary>
		public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, ContainerType updateType, string md5Hash,
			DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
		{
			LibInternal.Basics.Interfaces.Communication.ISshCopyFirmware sshCopyFirmware = null;

			try
			{
				// Init stores host, file and logger on the shared factory, and GetSshCopyFirmware
				// uses them. The lock keeps another thread using this wrapper from re-initialising
				// the factory between those two calls.
				lock (lockSshCopy)
				{
					sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
					sshCopyFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
				}

				// sets the event
				sshCopyFirmware.OnDataProgress = onDataProgress;
				sshCopyFirmware.OnBeforePreCopy += onBeforePreCopy;
				sshCopyFirmware.OnAfterPostCopy += onAfterPostCopy;

				return sshCopyFirmware.Update(md5Hash);
			}
			catch (System.IO.IOException ex)
			{
				throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, ex), "StoreFirmwareOnDevice");
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "StoreFirmwareOnDevice");
			}
			finally
			{
				// The null check covers failures raised before the copier was created, such as an
				// exception inside Init.
				sshCopyFirmware?.Dispose();
			}
		}

		/// <summary>
		/// Computes the request password as the lowercase MD5 of the lowercase MD5 of the stored
		/// password followed by the device's minutes since 1970. Because the device clock is used,
		/// local clock skew does not change the value, but every call costs one systemTime request.
		/// </summary>
		internal string GetTimeDependentPasswordInternal(smartcheck client)
		{
			return CryptoHelper.Md5HashString(
					$"{CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant()}{MinutesSinceJanFirst1970(GetSystemTimeInternal(client))}",
					true)
				.ToLowerInvariant();
		}

		/// <summary>
		/// Reads the device clock with empty credentials and an empty device, so this request needs
		/// no password; that is what lets the password code depend on it.
		/// </summary>
		internal DateTime GetSystemTimeInternal(smartcheck client)
		{
			try
			{
				return
					client.systemTime(
							new systemTimeRequest
							{
								systemTime = new systemTime
								{
									UserId = string.Empty,
									Password = string.Empty,
									UserName = string.Empty,
									Device = string.Empty
								}
							})
						.systemTimeResponse
						.SystemTime;
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "GetSystemTimeInternal");
			}
		}

		/// <summary>
		/// Splits the criteria into chunks of at most min(maxCharacteristicValuesPerCall, 384),
		/// pages each chunk with maxCharacteristicValuesPerCall as page size, and translates all
		/// collected values at the end. A null criteria array returns default(T), which is null for
		/// this class-constrained T.
		/// </summary>
		private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall) where T : class
		{
			if (searchCriteria == null)
			{
				return default(T);
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxCharacteristicValuesPerCallAllowed = maxCharacteristicValuesPerCall;
					var criteriaCount = searchCriteria.Length;
					var criteriaPerChunk = Math.Min(maxCharacteristicValuesPerCallAllowed, 384);
					var chunk = 0;

					var scSearchCriteria = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);

					var characteristicValues = new List<CharacteristicValueDataType>();

					do
					{
						// Takes a full chunk while more than criteriaPerChunk criteria remain past
						// its start, otherwise the remainder. Example: 1000 criteria with 384 per
						// chunk give 384, 384 and 232.
						var chunkCriteria = Math.Abs(chunk * criteriaPerChunk - criteriaCount) > criteriaPerChunk
							? new CharacteristicValueDataSearchCriteriaType[criteriaPerChunk]
							: new CharacteristicValueDataSearchCriteriaType[criteriaCount - criteriaPerChunk * chunk];
						Array.Copy(scSearchCriteria, criteriaPerChunk * chunk, chunkCriteria, 0, chunkCriteria.Length);
						chunk++;

						uint page = 0;

						loadCharacteristicValueDataResponse response;

						do
						{
							if (progress?.Invoke(0) == false)
							{
								throw new ProcessCancelledException();
							}
							response = GetCharacteristicValueDataByPages(client, chunkCriteria, page, maxCharacteristicValuesPerCallAllowed);

							if (response?.CharacteristicValueData != null)
							{
								characteristicValues.AddRange(response.CharacteristicValueData);
							}

							page++;
						} while (response != null && response.TotalNumberOfItems > maxCharacteristicValuesPerCallAllowed * page);
					} while (chunk * criteriaPerChunk < criteriaCount);

					return translatorService.Translate<T>(characteristicValues.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadCharacteristicValueData");
			}
		}

		/// <summary>
		/// Same chunk-then-page scheme as the characteristic value loader, with chunks capped at
		/// 384 criteria and null criteria returning null.
		/// </summary>
		private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall) where T : class
		{
			if (searchCriteria == null)
			{
				return default(T);
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxMappingsPerCallAllowed = maxMappingsPerCall;
					var criteriaCount = searchCriteria.Length;
					var criteriaPerChunk = Math.Min(maxMappingsPerCallAllowed, 384);
					var chunk = 0;

					var scSearchCriteria = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);

					var mappings = new List<CharacteristicValueDataMeasurementDataMapType>();

					do
					{
						// Full chunk while more than criteriaPerChunk remain past this chunk's
						// start, otherwise the remaining count; Array.Copy then takes that slice.
						var chunkCriteria = Math.Abs(chunk * criteriaPerChunk - criteriaCount) > criteriaPerChunk
							? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[criteriaPerChunk]
							: new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[criteriaCount - criteriaPerChunk * chunk];
						Array.Copy(scSearchCriteria, criteriaPerChunk * chunk, chunkCriteria, 0, chunkCriteria.Length);
						chunk++;

						uint page = 0;

						loadCharacteristicValueDataMeasurementDataMapResponse response;

						do
						{
							if (progress?.Invoke(0) == false)
							{
								throw new ProcessCancelledException();
							}
							response = GetCharacteristicValueDataMeasurementDataMapByPages(client, chunkCriteria, page, maxMappingsPerCallAllowed);

							if (response?.CharacteristicValueDataMeasurementDataMap != null)
							{
								mappings.AddRange(response.CharacteristicValueDataMeasurementDataMap);
							}

							page++;
						} while (response != null && response.TotalNumberOfItems > maxMappingsPerCallAllowed * page);
					} while (chunk * criteriaPerChunk < criteriaCount);

					return translatorService.Translate<T>(mappings.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadCharacteristicValueDataMeasurementDataMappings");
			}
		}

		/// <summary>
		/// Same chunk-then-page scheme, but the per-chunk criteria cap is 448 and the page size is
		/// maxTimesignalsPerCall.
		/// </summary>
		private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall) where T : class
		{
			if (measurementDataSearchCriteria == null)
			{
				return default(T);
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxTimesignalsPerCallAllowed = maxTimesignalsPerCall;
					var criteriaCount = measurementDataSearchCriteria.Length;
					var criteriaPerChunk = Math.Min(maxTimesignalsPerCallAllowed, 448);
					var chunk = 0;

					var scSearchCriteria = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);

					var measurements = new List<MeasurementDataType>();

					do
					{
						// Example: 900 criteria with a 448 cap give chunks of 448, 448 and 4; the
						// outer loop stops when 3 × 448 reaches or passes 900.
						var chunkCriteria = Math.Abs(chunk * criteriaPerChunk - criteriaCount) > criteriaPerChunk
							? new MeasurementDataSearchCriteriaType[criteriaPerChunk]
							: new MeasurementDataSearchCriteriaType[criteriaCount - criteriaPerChunk * chunk];
						Array.Copy(scSearchCriteria, criteriaPerChunk * chunk, chunkCriteria, 0, chunkCriteria.Length);
						chunk++;

						uint page = 0;

						loadMeasurementDataResponse response;

						do
						{
							if (progress?.Invoke(0) == false)
							{
								throw new ProcessCancelledException();
							}
							response = GetMeasuredDataByPages(client, chunkCriteria, page, maxTimesignalsPerCallAllowed);

							if (response?.MeasurementData != null)
							{
								measurements.AddRange(response.MeasurementData);
							}

							page++;
						} while (response != null && response.TotalNumberOfItems > maxTimesignalsPerCallAllowed * page);
					} while (chunk * criteriaPerChunk < criteriaCount);

					return translatorService.Translate<T>(measurements.ToArray());
				}
			}
			catch (Exception ex)
			{
				throw HandleException(ex, "LoadMeasurementData");
			}
		}

		/// <summary>
		/// DateTime subtraction ignores Kind, so the device time is measured from 1970-01-01 00:00
		/// as given. Partial minutes are floored: 01:30:59 on that day gives 90.
		/// </summary>
		private long MinutesSinceJanFirst1970(DateTime systemTime)
		{
			var firstJan70 = new DateTime(1970, 1, 1, 0, 0, 0);
			return Convert.ToInt64(Math.Floor((systemTime - firstJan70).TotalMinutes));
		}

		/// <summary>
		/// Sends one page request with Page and PageSize marked as specified so the serializer
		/// includes them. It then checks the progress callback again, so cancellation can also
		/// happen between receiving a page and requesting the next.
		/// </summary>
		private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadBearingCache(new loadBearingCacheRequest
			{
				BearingCacheSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});
			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check as the bearing cache
		/// helper, for characteristic value data.
		/// </summary>
		private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client,
			CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
			{
				CharacteristicValueDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// For each job config on the device, finds the caller's output entities by the job's
		/// CurrentUuid. It sets their CharacteristicValueConfigGuid to the job's
		/// ParentCharacteristicValue, mutating the caller's objects, and translates them into
		/// output configs or external outputs. Entities of any other type are skipped.
		/// </summary>
		private List<OutputConfigType> FixConfigurationOutputs(
			Dictionary<Guid, List<NhBaseUuidEntity>> outputs,
			ConfigurationReadType configuration,
			out List<ExternalOutputType> externalOutputs)
		{
			var result = new List<OutputConfigType>();
			externalOutputs = new List<ExternalOutputType>();

			foreach (var jobConfig in configuration.JobConfig)
			{
				// Job configs without an entry are skipped, because TryGetValue leaves
				// outputsAsEntity null. new Guid throws FormatException if CurrentUuid is not a
				// GUID string.
				outputs.TryGetValue(new Guid(jobConfig.CurrentUuid), out var outputsAsEntity);

				if (outputsAsEntity != null)
				{
					foreach (var outputEntity in outputsAsEntity)
					{
						var outputConfig = outputEntity as NhOutputConfig;
						var externalOutput = outputEntity as NhExternalOutput;
						if (outputConfig != null)
						{
							outputConfig.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
							result.Add(translatorService.Translate<OutputConfigType>(outputConfig));
						}

						if (externalOutput != null)
						{
							externalOutput.CharacteristicValueConfigGuid = new Guid(jobConfig.ParentCharacteristicValue);
							externalOutputs.Add(translatorService.Translate<ExternalOutputType>(externalOutput));
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for characteristic value
		/// to measurement data mappings.
		/// </summary>
		private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client,
			CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest
			{
				CharacteristicValueDataMeasurementDataMapSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for job data.
		/// </summary>
		private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadJobData(new loadJobDataRequest
			{
				JobDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for logbook entries.
		/// </summary>
		private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadLogBook(new loadLogBookRequest
			{
				LogBookSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for measurement data.
		/// </summary>
		private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadMeasurementData(new loadMeasurementDataRequest
			{
				MeasurementDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for trend data.
		/// </summary>
		private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadTrendData(new loadTrendDataRequest
			{
				TrendDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same single-page request and post-response cancellation check, for classification data.
		/// </summary>
		private loadClassificationDataResponse
			GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadClassificationData(new loadClassificationDataRequest
			{
				ClassificationDataSearchCriteria = searchCriteria,
				Page = page,
				PageSpecified = true,
				PageSize = pageSize,
				PageSizeSpecified = true,
				UserId = ConnectionInfo.User,
				Password = GetTimeDependentPasswordInternal(client),
				UserName = ConnectionInfo.User
			});

			if (progress?.Invoke(0) == false)
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Loads the active configuration when activeOnly is true and all configurations otherwise.
		/// This client gets no inspector behaviour, so this call is not passed to the message
		/// logger the way the others are.
		/// </summary>
		private ConfigurationReadType LoadConfiguration(bool activeOnly)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					return client.loadConfiguration(new loadConfigurationRequest
					{
						SearchCriteria = new loadConfigurationRequestSearchCriteria
						{
							Item = activeOnly
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					}).Configuration;
				}
			}
			catch (Exception ex)
			{
				// Frame 1 is the calling method, so the error is reported under the caller's name,
				// for example NhLoadActiveConfiguration.
				var frame = new StackFrame(1);
				throw HandleException(ex, frame.GetMethod().Name);
			}
		}
	}
}
