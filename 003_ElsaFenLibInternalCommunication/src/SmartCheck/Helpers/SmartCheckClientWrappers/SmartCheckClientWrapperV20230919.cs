/*
 * Wraps the SOAP service of one device connection. Most operations open their own short-lived
 * smartcheckClient on the stored binding and endpoint and attach a ClientInspectorBehavior with
 * the MessageLogger. Each then builds a request that carries the connection user and a
 * time-dependent password, and converts the reply into Nh business entities through the translator
 * service. The password comes from the device's own clock, which costs an extra systemTime call
 * before each authenticated request. Bulk loads page through results, and some also split their
 * criteria into chunks; the progress callback runs around every page so the caller can cancel.
 * Firmware is not sent through the service but copied over SSH through a factory.
 */
using ElsaFen.LibInternal.Basics.Cryptography;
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
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy;
using Enums = ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers
{
	/// <summary>
	/// Implements ISmartDeviceClientWrapper against the SmartCheckV20230919 stub.
	/// ClientWrapperCommon supplies the connection info, endpoint, message logger, serial number,
	/// version list and HandleException. No connection stays open between calls; the instance keeps
	/// only the cached features and device UUID.
	/// </summary>
	public class SmartCheckClientWrapperV20230919 : ClientWrapperCommon, ISmartDeviceClientWrapper
	{
		/// <summary>
		/// Serializes Init and GetSshCopyFirmware in StoreFirmwareOnDevice, because uploads started
		/// at the same time would otherwise initialize the factory concurrently.
		/// </summary>
		private readonly object lockSshCopy = new object();
		private readonly Binding binding;
		/// <summary>
		/// Cancellation hook. Every paged load calls it with 0 before and after each page request
		/// and throws ProcessCancelledException when it returns false. It may be null, in which
		/// case loads never cancel.
		/// </summary>
		private readonly ProgressCallback progress;
		private readonly IEntityTranslatorService translatorService;
		/// <summary>
		/// Guid.Empty means "not yet resolved". DeviceUuid fills it on its first successful read
		/// and keeps it for the life of the instance.
		/// </summary>
		private Guid deviceUuid = Guid.Empty;
		/// <summary>
		/// Holds the last features result, written by NhLoadDeviceFeatures and reused by
		/// DeviceUuid. Whatever features search ran last is what DeviceUuid reads when it first
		/// resolves.
		/// </summary>
		private NhFeaturesReadWriteType nhFeatures;

		public SmartCheckClientWrapperV20230919(Binding binding, ISmartCheckConnectInfo connectionInfo, IEntityTranslatorService translatorService, IMessageLogger loggerManager, ProgressCallback progress)
			: base()
		{
			// The property has only a getter, so the constructor is the only place that can set
			// it.
			SupportsAuthenticatedDownload = true;
			this.binding = binding;
			ConnectionInfo = connectionInfo;
			// Built once from address, TCP port and virtual path. Every later client and the SSH
			// host in StoreFirmwareOnDevice use this endpoint, so later changes to
			// ConnectionInfo's address do not reach them.
			Endpoint = SmartClientFactoryService.GetEndpointAddress(connectionInfo.Address, connectionInfo.TcpPort, connectionInfo.VirtualPath);
			this.translatorService = translatorService;
			// A null logger keeps whatever MessageLogger the base constructor left in place.
			if (loggerManager != null)
			{
				MessageLogger = loggerManager;
			}

			this.progress = progress;
		}

		/// <summary>
		/// Resolves lazily the UUID that ChangeDeviceTime and GetTimeDeviation put into their
		/// systemTime requests. The first read may cost a full features request to the device.
		/// </summary>
		public Guid DeviceUuid
		{
			get
			{
				if (deviceUuid.Equals(Guid.Empty))
				{
					// Reuses features already loaded by any earlier NhLoadDeviceFeatures call.
					// Otherwise it searches by SerialNumber, and that call also stores its result
					// in nhFeatures.
					nhFeatures = (nhFeatures) ?? NhLoadDeviceFeatures(new NhFeaturesSearchCriteria()
					{
						Device = new[] { new NhDeviceSearchCriteria() { SerialNumber = SerialNumber } }
					});
					// Takes only the first device's CurrentUuid. An empty Devices array throws
					// here and leaves deviceUuid empty, so the next read tries again.
					deviceUuid = nhFeatures.Devices[0].CurrentUuid;
				}

				return deviceUuid;
			}
		}

		public bool SupportsAuthenticatedDownload { get; }

		/// <summary>
		/// Public form of the password calculation. It costs one systemTime round trip on a fresh
		/// client, and failures are reported under GetSystemTimeInternal's name.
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
		/// Reads the device clock on a fresh client. The request carries no credentials, so it
		/// works before any password is known.
		/// </summary>
		public DateTime GetSystemTime()
		{
			using (var client = new smartcheckClient(binding, Endpoint))
			{
				client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
				return GetSystemTimeInternal(client);
			}
		}

		public DateTime ChangeDeviceTime(DateTime? toTime)
		{
			try
			{
				// A null argument sets the device to the host's current UTC time.
				var calculationBase = toTime ?? DateTime.UtcNow;
				// A Local value is converted, and ToUniversalTime also treats an Unspecified value
				// as local time.
				if (calculationBase.Kind != DateTimeKind.Utc)
				{
					calculationBase = calculationBase.ToUniversalTime();
				}

				// Drops the milliseconds and rounds to the nearest whole second. For example,
				// 10:15:42.499 becomes 10:15:42 and 10:15:42.500 becomes 10:15:43.
				var calculatedTime = new DateTime(
					calculationBase.Year, calculationBase.Month, calculationBase.Day,
					calculationBase.Hour, calculationBase.Minute, calculationBase.Second, 0,
					calculationBase.Kind);
				calculatedTime = calculatedTime.AddSeconds(calculationBase.Millisecond < 500 ? 0 : 1);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					// The same systemTime message serves for reading and for setting the clock:
					// here Item carries the new time. The method returns the SystemTime that the
					// device reports in its reply.
					var request = new systemTime
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Device = DeviceUuid.ToString(),
						Item = calculatedTime
					};

					var response = client.systemTime(request);
					return response.SystemTime;
				}
			}
			catch (Exception e)
			{
				// The base class's HandleException builds the exception thrown here, tagged with
				// the operation name. Every wrapped call in this class follows the same pattern.
				throw HandleException(e, nameof(ChangeDeviceTime));
			}
		}

		public NhAlarmData[] NhGetAlarmData()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadAlarmDataRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
					};

					var response = client.loadAlarmData(request);
					// Alarm data is fetched in one request without paging and converted to
					// NhAlarmData by the translator service.
					return translatorService.Translate<NhAlarmData[]>(response.AlarmData);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "GetAlarmData");
			}
		}

		public NhSystemInfo NhGetSystemInfo()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var user = ConnectionInfo.User;
					var request = new systemInfo
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					};

					var response = client.systemInfo(request);
					return translatorService.Translate<NhSystemInfo>(response.SystemInfo);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "GetSystemInfo");
			}
		}

		/// <summary>
		/// Estimates the device clock offset; the result is positive when the device is ahead.
		/// Example: request started at 12:00:00, reply after 2 s, device reports 12:00:05. The
		/// midpoint is then 12:00:01, so the deviation is +4 s.
		/// </summary>
		public TimeSpan GetTimeDeviation()
		{
			try
			{
				// Taken before DeviceUuid and the password are resolved, so the measured round
				// trip also includes those extra device calls.
				var current = DateTime.UtcNow;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var user = ConnectionInfo.User;
					var request = new systemTime
					{
						Device = DeviceUuid.ToString(),
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					};

					var response = client.systemTime(request);
					var roundtripTime = DateTime.UtcNow.Subtract(current);
					// Assumes the device read its clock halfway through the measured round trip.
					var timeDeviation = response.SystemTime.Subtract(current.AddSeconds(roundtripTime.TotalSeconds / 2.0));
					return timeDeviation;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(GetSystemTime));
			}
		}

		public bool InterruptMeasurement(bool interruptMeasurement, long howLong)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					// Period is a value-type optional element, so PeriodSpecified must be true or
					// XmlSerializer leaves Period out of the message.
					var request = new interruptMeasurementRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						InterruptMeasurement = interruptMeasurement,
						Period = howLong,
						PeriodSpecified = true
					};
					var response = client.interruptMeasurement(request);
					// A null reply is reported as false, not as an error.
					return response?.Success ?? false;
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(InterruptMeasurement));
			}
		}

		/// <summary>
		/// Loads only the active configuration (LoadConfiguration(true)) and splits that one reply
		/// into a configuration object and a machine-structure object.
		/// </summary>
		public NhSmartcheckConfigurationAndStructure NhLoadActiveConfiguration()
		{
			try
			{
				var result = new NhSmartcheckConfigurationAndStructure();
				var structure = LoadConfiguration(true);
				result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(structure);
				// Machine, bearing-cache map and structure are repackaged as a
				// MachineStructureReadType so the translator's mapping for that type applies. The
				// whole reply was already translated as configuration above.
				result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
				{
					Machine = structure.Machine,
					MachineBearingCacheMap = structure.MachineBearingCacheMap,
					Structure = structure.Structure
				});

				return result;
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadActiveConfiguration");
			}
		}

		/// <summary>
		/// Returns an empty array without contacting the device; both arguments are ignored.
		/// </summary>
		public NhAlarmMap[] NhLoadAlarmMaps(NhAlarmMapSearchCriteria[] searchCriteria, int maxAlarmMapsPerCall)
		{
			return new NhAlarmMap[0];
		}

		/// <summary>
		/// Pages through the bearing cache with maxBearingsPerCall items per page and sends all
		/// criteria in every request. Example: a reported total of 250 with page size 100 fetches
		/// pages 0, 1 and 2, then stops because 250 &gt; 300 is false.
		/// </summary>
		public NhBearing[] NhLoadBearingCache(NhBearingCacheSearchCriteria[] searchCriteria, int maxBearingsPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var smartCheckQueryCriterias = translatorService.Translate<BearingCacheSearchCriteriaType[]>(searchCriteria);

					var pageSize = maxBearingsPerCall;
					var page = (uint)0;
					var bearings = new List<BearingCacheType>();
					loadBearingCacheResponse response;
					do
					{
						// Cancellation check before each page; GetBearingsByPages checks again
						// after the reply arrives.
						if ((progress != null) && (!progress(0)))
						{
							throw new ProcessCancelledException();
						}

						response = GetBearingsByPages(client, smartCheckQueryCriterias, page, pageSize);
						// A reply without items adds nothing, but paging continues if its reported
						// total is still larger.
						if (response?.BearingCache != null)
						{
							bearings.AddRange(response.BearingCache);
						}

						// A null reply ends the loop; otherwise the loop stops once page ×
						// pageSize reaches the total reported by the latest reply.
						page++;
					}
					while (response != null && response.TotalNumberOfItems > pageSize * page);

					return translatorService.Translate<NhBearing[]>(bearings.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadBearingCache");
			}
		}

		public NhBearingManufacturer[] NhLoadBearingManufacturers()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadBearingManufacturerRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var response = client.loadBearingManufacturer(request);
					// Manufacturers come in one unpaged request.
					return translatorService.Translate<NhBearingManufacturer[]>(response.BearingManufacturer);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadBearingManufacturers");
			}
		}

		/// <summary>
		/// Delegates to the generic loader with the array type as T.
		/// </summary>
		public NhCharacteristicValueData[] NhLoadCharacteristicValueData(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
		{
			return LoadCharacteristicValueData<NhCharacteristicValueData[]>(searchCriteria, maxCharacteristicValuesPerCall);
		}

		/// <summary>
		/// Splits the criteria into chunks of at most 384, or fewer when
		/// maxCharacteristicValuesPerCall is smaller. It pages through the results of each chunk in
		/// turn and translates everything gathered to T. A null criteria array returns null without
		/// contacting the device.
		/// </summary>
		private T LoadCharacteristicValueData<T>(NhCharacteristicValueDataSearchCriteria[] searchCriteria, int maxCharacteristicValuesPerCall)
			where T : class
		{
			if (searchCriteria == null)
			{
				return default;
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));

					var maxItems = maxCharacteristicValuesPerCall;
					var hugeNr = searchCriteria.Length;
					var pageSize = Math.Min(maxItems, 384);
					var huge = 0;
					// The whole criteria array is translated once, and chunks are copied out of
					// the translated array.
					var searchArray = translatorService.Translate<CharacteristicValueDataSearchCriteriaType[]>(searchCriteria);
					var list = new List<CharacteristicValueDataType>();
					do
					{
						// A chunk gets the full pageSize while more than pageSize criteria remain,
						// else the remainder. With 1000 criteria and pageSize 384, offsets 0, 384
						// and 768 give lengths 384, 384 and 232. Exactly 384 criteria give one
						// chunk of 384, and an empty array gives one request with no criteria.
						var smartCheckQueryCriterias = Math.Abs((huge * pageSize) - hugeNr) > pageSize ? new CharacteristicValueDataSearchCriteriaType[pageSize] : new CharacteristicValueDataSearchCriteriaType[hugeNr - (pageSize * huge)];
						Array.Copy(searchArray, pageSize * huge, smartCheckQueryCriterias, 0, smartCheckQueryCriterias.Length);
						// Incremented before paging, so the outer condition compares the criteria
						// already consumed with the total count.
						huge++;

						var page = (uint)0;
						loadCharacteristicValueDataResponse response;
						do
						{
							if ((progress != null) && (!progress(0)))
							{
								throw new ProcessCancelledException();
							}

							// Pages inside a chunk use maxItems, not the capped pageSize, as their
							// size. With maxItems 1000 and a reported total of 2500, pages 0, 1
							// and 2 are fetched for that chunk.
							response = GetCharacteristicValueDataByPages(client, smartCheckQueryCriterias, page, maxItems);
							if (response?.CharacteristicValueData != null)
							{
								list.AddRange(response.CharacteristicValueData);
							}

							// The inner loop ends on a null reply or once page × maxItems covers
							// the reported total; the outer loop then moves to the next chunk.
							page++;
						} while ((response != null) && ((response.TotalNumberOfItems) > (maxItems * page)));
					} while (huge * pageSize < hugeNr);

					// Results of all chunks are appended in chunk order, with no removal of
					// duplicates.
					return translatorService.Translate<T>(list.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(LoadCharacteristicValueData));
			}
		}

		/// <summary>
		/// Delegates to the generic loader with the array type as T.
		/// </summary>
		public NhCharacteristicValueDataMeasurementDataMap[] NhLoadCharacteristicValueDataMeasurementDataMappings(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
		{
			return LoadCharacteristicValueDataMeasurementDataMappings<NhCharacteristicValueDataMeasurementDataMap[]>(searchCriteria, maxMappingsPerCall);
		}

		/// <summary>
		/// Same chunking and paging as LoadCharacteristicValueData: chunks of at most 384 criteria,
		/// pages of maxMappingsPerCall items, and null criteria returning null without a device
		/// call.
		/// </summary>
		private T LoadCharacteristicValueDataMeasurementDataMappings<T>(NhCharacteristicValueDataMeasurementDataMapSearchCriteria[] searchCriteria, int maxMappingsPerCall)
			where T : class
		{
			if (searchCriteria == null)
			{
				return default;
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var maxItems = maxMappingsPerCall;
					var hugeNr = searchCriteria.Length;
					var pageSize = Math.Min(maxItems, 384);
					var huge = 0;
					var searchArray = translatorService.Translate<CharacteristicValueDataMeasurementDataMapSearchCriteriaType[]>(searchCriteria);
					var mappings = new List<CharacteristicValueDataMeasurementDataMapType>();
					do
					{
						// Chunk length follows the same rule: full pageSize while more than
						// pageSize criteria remain, else the remainder.
						var smartCheckQueryCriterias = Math.Abs((huge * pageSize) - hugeNr) > pageSize ? new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[pageSize] : new CharacteristicValueDataMeasurementDataMapSearchCriteriaType[hugeNr - (pageSize * huge)];
						Array.Copy(searchArray, pageSize * huge, smartCheckQueryCriterias, 0, smartCheckQueryCriterias.Length);
						huge++;

						var page = (uint)0;
						loadCharacteristicValueDataMeasurementDataMapResponse response;
						do
						{
							if ((progress != null) && (!progress(0)))
							{
								throw new ProcessCancelledException();
							}

							// maxMappingsPerCall, which equals maxItems, serves as the page size,
							// independent of the chunk length.
							response = GetCharacteristicValueDataMeasurementDataMapByPages(client, smartCheckQueryCriterias, page, maxMappingsPerCall);
							if (response?.CharacteristicValueDataMeasurementDataMap != null)
							{
								mappings.AddRange(response.CharacteristicValueDataMeasurementDataMap);
							}

							page++;
						} while ((response != null) && ((response.TotalNumberOfItems) > (maxMappingsPerCall * page)));
					} while (huge * pageSize < hugeNr);

					// Mappings from all chunks are concatenated before the single translation to
					// T.
					return translatorService.Translate<T>(mappings.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(LoadCharacteristicValueDataMeasurementDataMappings));
			}
		}

		public NhTemplatesReadWriteType NhLoadConfigTemplates(NhTemplatesSearchCriteria searchCriteria)
		{
			try
			{
				// Without criteria, the request's choice item is the boolean false instead of a
				// criteria object.
				var smartCheckQueryCriterias = searchCriteria != null ? translatorService.Translate<TemplatesSearchCriteriaType>(searchCriteria) : (object)false;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadTemplatesRequest()
					{
						SearchCriteria = new loadTemplatesRequestSearchCriteria()
						{
							Item = smartCheckQueryCriterias
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var response = client.loadTemplates(request);
					// Templates come in one unpaged request.
					return translatorService.Translate<NhTemplatesReadWriteType>(response.Templates);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadConfigTemplates");
			}
		}

		/// <summary>
		/// Same flow as NhLoadActiveConfiguration, but it passes false to LoadConfiguration, so the
		/// configuration search item is false.
		/// </summary>
		public NhSmartcheckConfigurationAndStructure NhLoadConfiguration()
		{
			try
			{
				var result = new NhSmartcheckConfigurationAndStructure();
				var structure = LoadConfiguration(false);
				result.NhConfigurationReadWrite = translatorService.Translate<NhConfigurationReadWriteType>(structure);
				result.NhMachineStructureReadWrite = translatorService.Translate<NhMachineStructureReadWriteType>(new MachineStructureReadType
				{
					Machine = structure.Machine,
					MachineBearingCacheMap = structure.MachineBearingCacheMap,
					Structure = structure.Structure
				});

				return result;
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
				// Same choice-item pattern as NhLoadConfigTemplates: translated criteria, or the
				// boolean false when none are given.
				var smartCheckQueryCriterias = searchCriteria != null ? translatorService.Translate<FeaturesSearchCriteriaType>(searchCriteria) : (object)false;

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadFeaturesRequest()
					{
						SearchCriteria = new loadFeaturesRequestSearchCriteria()
						{
							Item = smartCheckQueryCriterias
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var response = client.loadFeatures(request);
					// The assignment caches the result, so a later first read of DeviceUuid uses
					// it instead of searching by serial number.
					return nhFeatures = translatorService.Translate<NhFeaturesReadWriteType>(response.Features);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(NhLoadDeviceFeatures));
			}
		}

		/// <summary>
		/// Pages like NhLoadBearingCache, with maxJobDataPerCall items per page and all criteria in
		/// every request.
		/// </summary>
		public NhJobData[] NhLoadJobData(NhJobDataSearchCriteria[] searchCriteria, int maxJobDataPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var smartCheckQueryCriterias = translatorService.Translate<JobDataSearchCriteriaType[]>(searchCriteria);

					var pageSize = maxJobDataPerCall;
					var page = (uint)0;
					var jobData = new List<JobDataType>();
					loadJobDataResponse response;
					do
					{
						if ((progress != null) && (!progress(0)))
						{
							throw new ProcessCancelledException();
						}

						response = GetJobDataByPages(client, smartCheckQueryCriterias, page, pageSize);
						if (response?.JobData != null)
						{
							jobData.AddRange(response.JobData);
						}

						page++;
					}
					while (response != null && response.TotalNumberOfItems > pageSize * page);

					return translatorService.Translate<NhJobData[]>(jobData.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadJobData");
			}
		}

		/// <summary>
		/// Pages like NhLoadBearingCache, with maxLogBookEntriesPerCall items per page.
		/// </summary>
		public NhLogbook[] NhLoadLogBookEntries(NhLogBookSearchCriteria[] searchCriteria, int maxLogBookEntriesPerCall)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var smartCheckQueryCriterias = translatorService.Translate<LogBookSearchCriteriaType[]>(searchCriteria);

					var pageSize = maxLogBookEntriesPerCall;
					var page = (uint)0;
					var logEntries = new List<LogBookType>();
					loadLogBookResponse response;
					do
					{
						if ((progress != null) && (!progress(0)))
						{
							throw new ProcessCancelledException();
						}

						response = GetLogBookByPages(client, smartCheckQueryCriterias, page, pageSize);
						if (response?.LogBook != null)
						{
							logEntries.AddRange(response.LogBook);
						}

						page++;
					}
					while (response != null && response.TotalNumberOfItems > pageSize * page);

					return translatorService.Translate<NhLogbook[]>(logEntries.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadLogBookEntries");
			}
		}

		/// <summary>
		/// Delegates to the generic loader with the array type as T.
		/// </summary>
		public NhMeasurementData[] NhLoadMeasurementData(NhMeasurementDataSearchCriteria[] searchCriteria, int maxTimesignalsPerCall)
		{
			return LoadMeasurementData<NhMeasurementData[]>(searchCriteria, maxTimesignalsPerCall);
		}

		/// <summary>
		/// Same chunk-then-page scheme as LoadCharacteristicValueData, but chunks hold at most 448
		/// criteria. A null criteria array returns null without a device call.
		/// </summary>
		private T LoadMeasurementData<T>(NhMeasurementDataSearchCriteria[] measurementDataSearchCriteria, int maxTimesignalsPerCall)
			where T : class
		{
			if (measurementDataSearchCriteria == null)
			{
				return default;
			}

			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var maxItems = maxTimesignalsPerCall;
					var criteriaCount = measurementDataSearchCriteria.Length;
					var chunkSize = Math.Min(maxItems, 448);
					var chunk = 0;
					var searchArray = translatorService.Translate<MeasurementDataSearchCriteriaType[]>(measurementDataSearchCriteria);
					var measurements = new List<MeasurementDataType>();
					do
					{
						// Chunk length: 448 criteria while more than that remain, else the
						// remainder. For example, 1000 criteria give chunks of 448, 448 and 104.
						var chunkCriterias = Math.Abs((chunk * chunkSize) - criteriaCount) > chunkSize ? new MeasurementDataSearchCriteriaType[chunkSize] : new MeasurementDataSearchCriteriaType[criteriaCount - (chunkSize * chunk)];
						Array.Copy(searchArray, chunkSize * chunk, chunkCriterias, 0, chunkCriterias.Length);
						chunk++;

						var page = (uint)0;
						loadMeasurementDataResponse response;
						do
						{
							if ((progress != null) && (!progress(0)))
							{
								throw new ProcessCancelledException();
							}

							// Every page request within a chunk asks for maxItems items.
							response = GetMeasuredDataByPages(client, chunkCriterias, page, maxItems);
							if (response?.MeasurementData != null)
							{
								measurements.AddRange(response.MeasurementData);
							}

							page++;
						} while ((response != null) && ((response.TotalNumberOfItems) > (maxItems * page)));
					} while (chunk * chunkSize < criteriaCount);

					return translatorService.Translate<T>(measurements.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(LoadMeasurementData));
			}
		}

		/// <summary>
		/// Criteria are translated before the client is opened, so a translation failure happens
		/// before any connection. Paging otherwise matches NhLoadBearingCache.
		/// </summary>
		public NhClassificationData[] LoadClassificationData(NhClassificationDataSearchCriteria[] searchCriteria, int maxMatricesPerCall)
		{
			try
			{
				var searchCriteriaClassificationDataType = translatorService.Translate<ClassificationDataSearchCriteriaType[]>(searchCriteria);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var pageSize = maxMatricesPerCall;
					var page = (uint)0;
					var classificationDataList = new List<ClassificationDataType>();
					loadClassificationDataResponse response;

					do
					{
						if ((progress != null) && (!progress(0)))
						{
							throw new ProcessCancelledException();
						}

						response = GetClassificationDataByPages(client, searchCriteriaClassificationDataType, page, pageSize);
						if (response?.ClassificationData != null)
						{
							classificationDataList.AddRange(response.ClassificationData);
						}

						page++;
					}
					while (response != null && response.TotalNumberOfItems > pageSize * page);

					return translatorService.Translate<NhClassificationData[]>(classificationDataList.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(LoadClassificationData));
			}
		}

		/// <summary>
		/// Same paging as LoadClassificationData, with maxTrendsPerCall items per page.
		/// </summary>
		public NhTrendData[] NhLoadTrendData(NhTrendDataSearchCriteria[] searchCriteria, int maxTrendsPerCall)
		{
			try
			{
				var searchCriteriaTrendDataType = translatorService.Translate<TrendDataSearchCriteriaType[]>(searchCriteria);

				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var pageSize = maxTrendsPerCall;
					var page = (uint)0;
					var trends = new List<TrendDataType>();
					loadTrendDataResponse response;

					do
					{
						if ((progress != null) && (!progress(0)))
						{
							throw new ProcessCancelledException();
						}

						response = GetTrendDataByPages(client, searchCriteriaTrendDataType, page, pageSize);
						if (response?.TrendData != null)
						{
							trends.AddRange(response.TrendData);
						}

						page++;
					}
					while (response != null && response.TotalNumberOfItems > pageSize * page);

					return translatorService.Translate<NhTrendData[]>(trends.ToArray());
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadTrendData");
			}
		}

		public NhUnitsReadWriteType NhLoadUnitsFromDevice()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadUnitsRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var response = client.loadUnits(request);
					// Units come in one unpaged request.
					return translatorService.Translate<NhUnitsReadWriteType>(response.Units);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadUnitsFromDevice");
			}
		}

		public NhUsersReadWriteType NhLoadUsersFromDevice()
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new loadUsersRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var response = client.loadUsers(request);
					// Users come in one unpaged request.
					return translatorService.Translate<NhUsersReadWriteType>(response.Users);
				}
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadUsersFromDevice");
			}
		}

		/// <summary>
		/// Stores the translated version list in the base class's NhVersionInfos, then returns
		/// through the base implementation.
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
					var request = new loadVersionInfoRequest
					{
						UserId = user,
						UserName = user,
						Password = GetTimeDependentPasswordInternal(client)
					};

					response = client.loadVersionInfo(request);
				}

				// The client is already disposed here; only the reply object is still used.
				NhVersionInfos = translatorService.Translate<NhVersionInfo[]>(response.VersionInfo);
				return base.NhLoadVersionInfo();
			}
			catch (Exception e)
			{
				throw HandleException(e, "LoadVersionInfo");
			}
		}

		/// <summary>
		/// Returns the device's Success flag, false for a null reply, and null when the endpoint
		/// stops answering after the command.
		/// </summary>
		public bool? Reboot(bool toMaintanance = false)
		{
			try
			{
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new resetDeviceRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Mode = toMaintanance ? ResetModeType.MAINTENANCE : ResetModeType.NORMAL
					};

					var response = client.resetDevice(request);
					return response?.Success ?? false;
				}
			}
			catch (EndpointNotFoundException)
			{
				// For SmartCheck 2.0 nobody is answering after the command has be resetDevice has been, so we return a null
				return null;
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(Reboot));
			}
		}

		/// <summary>
		/// Convenience overload that opens, instruments and disposes its own client.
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
		/// Uses a caller-supplied client, which the caller keeps and disposes; this lets several
		/// stores share one connection. The request is wrapped in storeBearingManufacturerRequest1,
		/// the message contract of this operation.
		/// </summary>
		public bool StoreBearingManufacturersOnDevice(List<NhBearingManufacturer> manufacturers, smartcheck client)
		{
			storeBearingManufacturerResponse1 response;
			try
			{
				var request = new storeBearingManufacturerRequest
				{
					UserId = ConnectionInfo.User,
					Password = GetTimeDependentPasswordInternal(client),
					UserName = ConnectionInfo.User,
					BearingManufacturer = translatorService.Translate<BearingManufacturerType[]>(manufacturers.ToArray())
				};

				response = client.storeBearingManufacturer(new storeBearingManufacturerRequest1(request));
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(StoreBearingManufacturersOnDevice));
			}

			// Checked outside the try, so this error passes through HandleException once instead
			// of being wrapped again by the catch above.
			if (response?.storeBearingManufacturerResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), nameof(StoreBearingManufacturersOnDevice));
			}

			return response.storeBearingManufacturerResponse.success;
		}

		/// <summary>
		/// Convenience overload that opens, instruments and disposes its own client.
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
		/// Same shape as the manufacturer store: caller-owned client, wrapped request, and a
		/// null-reply check outside the try.
		/// </summary>
		public bool StoreBearingsOnDevice(List<NhBearing> bearings, smartcheck client)
		{
			storeBearingCacheResponse1 response;
			try
			{
				var request = new storeBearingCacheRequest
				{
					UserId = ConnectionInfo.User,
					Password = GetTimeDependentPasswordInternal(client),
					UserName = ConnectionInfo.User,
					BearingCache = translatorService.Translate<BearingCacheType[]>(bearings.ToArray())
				};

				response = client.storeBearingCache(new storeBearingCacheRequest1(request));
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(StoreBearingsOnDevice));
			}

			if (response?.storeBearingCacheResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), nameof(StoreBearingsOnDevice));
			}

			return response.storeBearingCacheResponse.success;
		}

		/// <summary>
		/// Stores the configuration in up to two phases. First it sends the configuration with
		/// machines and structures. Then, if outputs has entries, it reloads the device's
		/// configuration and sends the outputs re-linked to the job configs the device now holds.
		/// </summary>
		public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, NhMachineStructureReadWriteType structureToSend, Dictionary<Guid, List<NhBaseUuidEntity>> outputs, bool replaceAllExisting = true)
		{
			try
			{
				var toStore = translatorService.Translate<ConfigurationWriteType>(configurationToStore);
				// Machines and structures come from the separate structure object and override
				// whatever the configuration translation set.
				toStore.Machine = translatorService.Translate<MachineType[]>(structureToSend.Machines);
				toStore.Structure = translatorService.Translate<StructureType[]>(structureToSend.Structures);

				storeConfigurationResponse response;
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					client.Endpoint.Behaviors.Add(new ClientInspectorBehavior(MessageLogger));
					var request = new storeConfigurationRequest
					{
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User,
						Configuration = toStore,
						Item = replaceAllExisting,
						ItemElementName = ItemChoiceType5.bool_field
					};

					response = client.storeConfiguration(request);

					// The second phase runs only after a successful first store and only when
					// outputs is not empty.
					if (response != null && response.success && (outputs.Count > 0))
					{
						// Reloads with the search item true, the same request
						// LoadConfiguration(true) sends, to obtain the job configs with their
						// current UUIDs.
						var config = client.loadConfiguration(new loadConfigurationRequest()
						{
							SearchCriteria = new loadConfigurationRequestSearchCriteria()
							{
								Item = true
							},
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User
						});

						// Builds the output lists from the reloaded job configs; see
						// FixConfigurationOutputs.
						var correctOutputs = FixConfigurationOutputs(outputs, config.Configuration, out var externalOutputs);
						// The second store sends only the output and external-output sections and
						// passes false as the replace flag, where the first store passed
						// replaceAllExisting.
						response = client.storeConfiguration(new storeConfigurationRequest
						{
							UserId = ConnectionInfo.User,
							Password = GetTimeDependentPasswordInternal(client),
							UserName = ConnectionInfo.User,
							Configuration = new ConfigurationWriteType
							{
								OutputConfig = correctOutputs.ToArray(),
								ExternalOutput = externalOutputs.ToArray()
							},
							Item = false,
							ItemElementName = ItemChoiceType5.bool_field
						});
					}
				}

				// The result reflects the last store sent. A failed first store skips the second
				// phase and returns false.
				return response?.success ?? false;
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(StoreConfiguration));
			}
		}

		/// <summary>
		/// Returns true without contacting the device; the configuration argument is ignored.
		/// </summary>
		public bool StoreClassification(NhConfigurationReadWriteType configurationToStore)
		{
			return true;
		}

		/// <summary>
		/// Caller-supplied client overload. A null replace flag is sent as false, while the other
		/// overload defaults to true.
		/// </summary>
		public bool StoreConfiguration(NhConfigurationReadWriteType configurationToStore, bool? replaceAllExisting, smartcheck client)
		{
			storeConfigurationResponse1 response;
			var replaceAll = replaceAllExisting ?? false;

			try
			{
				var request = new storeConfigurationRequest
				{
					UserId = ConnectionInfo.User,
					Password = GetTimeDependentPasswordInternal(client),
					UserName = ConnectionInfo.User,
					Configuration = translatorService.Translate<ConfigurationWriteType>(configurationToStore),
					Item = replaceAll,
					ItemElementName = ItemChoiceType5.bool_field
				};

				response = client.storeConfiguration(new storeConfigurationRequest1(request));
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(StoreConfiguration));
			}

			// Checked outside the try, so this error passes through HandleException only once.
			if (response?.storeConfigurationResponse == null)
			{
				throw HandleException(new Exception("Unexpected response from device"), nameof(StoreConfiguration));
			}

			return response.storeConfigurationResponse.success;
		}

		/// <summary>
		/// Copies a firmware container to the device over SSH instead of through the SOAP service.
		/// The host comes from Endpoint.Uri.Host.
		/// </summary>
		public bool StoreFirmwareOnDevice(ISshCopyFactory sshCopyFactory, string updateFileFullName, Enums.ContainerType updateType, string md5Hash, DataProgressDelegate onDataProgress, EventHandler onBeforePreCopy, EventHandler onAfterPostCopy)
		{
			ISshCopyFirmware sshCopyFirmware = null;
			bool success;
			try
			{
				// The ssh client object is disposable. Somebody told me that this object does not allow multi-threaded
				// usage. So I create the object for each copy progress individually. I also lock the creation of that
				// object because at least for the GUI there is the chance that the user starts several copy processes at
				// the same time. I am not sure whether the lock is really needed. 
				lock (lockSshCopy)
				{
					sshCopyFactory.Init(Endpoint.Uri.Host, updateFileFullName, MessageLogger);
					sshCopyFirmware = sshCopyFactory.GetSshCopyFirmware(updateType);
				}

				// Handlers are attached outside the lock and live only as long as this upload
				// object, which is disposed in finally.
				sshCopyFirmware.OnDataProgress = onDataProgress;
				sshCopyFirmware.OnBeforePreCopy += onBeforePreCopy;
				sshCopyFirmware.OnAfterPostCopy += onAfterPostCopy;

				success = sshCopyFirmware.Update(md5Hash);
			}
			catch (System.IO.IOException e)
			{
				// File access failures become an SshException with a localized message and the
				// original as inner exception, then go through HandleException like any other
				// failure.
				throw HandleException(new SshException(Strings.ErrorSshCopyDuringBinaryFileAccess, e), nameof(StoreFirmwareOnDevice));
			}
			catch (Exception e)
			{
				throw HandleException(e, nameof(StoreFirmwareOnDevice));
			}
			finally
			{
				// Runs on success and failure alike. sshCopyFirmware is still null if creating it
				// threw.
				sshCopyFirmware?.Dispose();
			}

			return success;
		}

		/// <summary>
		/// Password = lowercase MD5 of (lowercase MD5 of the stored password + whole minutes since
		/// 1970 on the device clock). Because it uses the device's clock, the value changes at each
		/// device minute. Each call costs one systemTime request, so every authenticated request
		/// here makes two device calls.
		/// </summary>
		internal string GetTimeDependentPasswordInternal(smartcheck client)
		{
			var systemTime = GetSystemTimeInternal(client);
			return CryptoHelper.Md5HashString(CryptoHelper.Md5HashString(ConnectionInfo.Password.Value, true).ToLowerInvariant() + MinutesSinceJanFirst1970(systemTime), true).ToLowerInvariant();
		}

		internal DateTime GetSystemTimeInternal(smartcheck client)
		{
			try
			{
				// Sends empty strings in every credential field, so it can run before any password
				// exists. The request is wrapped in systemTimeRequest and the time is read from
				// systemTimeResponse.
				return client.systemTime(new systemTimeRequest { systemTime = new systemTime { UserId = string.Empty, Password = string.Empty, UserName = string.Empty, Device = string.Empty } }).systemTimeResponse.SystemTime;
			}
			catch (Exception e)
			{
				throw HandleException(e, $"{nameof(GetSystemTimeInternal)}");
			}
		}

		/// <summary>
		/// Whole minutes, rounded down: 00:02:59 after the epoch gives 2. The epoch has Unspecified
		/// kind, and DateTime subtraction ignores Kind, so the device's value is used as it comes.
		/// </summary>
		private long MinutesSinceJanFirst1970(DateTime systemTime)
		{
			var Jan_1_1970 = new DateTime(1970, 1, 1, 0, 0, 0);
			return Convert.ToInt64(Math.Floor((systemTime - Jan_1_1970).TotalMinutes));
		}

		/// <summary>
		/// Every *ByPages helper has this shape. Each page gets a fresh password, the Specified
		/// flags make XmlSerializer emit Page and PageSize, and the cancellation check runs after
		/// the reply.
		/// </summary>
		private loadBearingCacheResponse GetBearingsByPages(smartcheckClient client, BearingCacheSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadBearingCache(new loadBearingCacheRequest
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

			// Checked after the reply too, so a cancel requested during a slow request takes
			// effect before the loop appends its data.
			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for characteristic value data.
		/// </summary>
		private loadCharacteristicValueDataResponse GetCharacteristicValueDataByPages(smartcheckClient client, CharacteristicValueDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadCharacteristicValueData(new loadCharacteristicValueDataRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Re-links the outputs to the reloaded configuration. The outputs dictionary is keyed by
		/// job config UUID. For each job config on the device, every output found under its
		/// CurrentUuid gets the job's ParentCharacteristicValue as CharacteristicValueConfigGuid
		/// and is translated. The caller's entities are modified in place.
		/// </summary>
		private List<OutputConfigType> FixConfigurationOutputs(Dictionary<Guid, List<NhBaseUuidEntity>> outputs, ConfigurationReadType configuration, out List<ExternalOutputType> externalOutputs)
		{
			var correctOutputs = new List<OutputConfigType>();
			externalOutputs = new List<ExternalOutputType>();
			foreach (var jobConfigType in configuration.JobConfig)
			{
				// A missing key leaves lucy null, and that job is skipped. A CurrentUuid or
				// ParentCharacteristicValue that is not a GUID string throws FormatException from
				// the Guid constructor.
				outputs.TryGetValue(new Guid(jobConfigType.CurrentUuid), out var lucy);
				if (lucy != null)
				{
					foreach (var output in lucy)
					{
						// Each entity is tested against both types independently; one that is
						// neither type is dropped.
						var correctOutput = output as NhOutputConfig;
						var outputExternal = output as NhExternalOutput;
						if (correctOutput != null)
						{
							correctOutput.CharacteristicValueConfigGuid = new Guid(jobConfigType.ParentCharacteristicValue);
							correctOutputs.Add(translatorService.Translate<OutputConfigType>(correctOutput));
						}
						if (outputExternal != null)
						{
							outputExternal.CharacteristicValueConfigGuid = new Guid(jobConfigType.ParentCharacteristicValue);
							externalOutputs.Add(translatorService.Translate<ExternalOutputType>(outputExternal));
						}
					}
				}
			}

			return correctOutputs;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for characteristic-value-to-measurement mappings.
		/// </summary>
		private loadCharacteristicValueDataMeasurementDataMapResponse GetCharacteristicValueDataMeasurementDataMapByPages(smartcheckClient client, CharacteristicValueDataMeasurementDataMapSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadCharacteristicValueDataMeasurementDataMap(new loadCharacteristicValueDataMeasurementDataMapRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for job data.
		/// </summary>
		private loadJobDataResponse GetJobDataByPages(smartcheckClient client, JobDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadJobData(new loadJobDataRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for log book entries.
		/// </summary>
		private loadLogBookResponse GetLogBookByPages(smartcheckClient client, LogBookSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadLogBook(new loadLogBookRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for measurement data.
		/// </summary>
		private loadMeasurementDataResponse GetMeasuredDataByPages(smartcheckClient client, MeasurementDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadMeasurementData(new loadMeasurementDataRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for trend data.
		/// </summary>
		private loadTrendDataResponse GetTrendDataByPages(smartcheckClient client, TrendDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadTrendData(new loadTrendDataRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Same shape as GetBearingsByPages, for classification data.
		/// </summary>
		private loadClassificationDataResponse GetClassificationDataByPages(smartcheckClient client, ClassificationDataSearchCriteriaType[] searchCriteria, uint page, int pageSize)
		{
			var response = client.loadClassificationData(new loadClassificationDataRequest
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

			if ((progress != null) && (!progress(0)))
			{
				throw new ProcessCancelledException();
			}

			return response;
		}

		/// <summary>
		/// Shared by both configuration loaders; activeOnly becomes the boolean choice item of the
		/// search criteria.
		/// </summary>
		private ConfigurationReadType LoadConfiguration(bool activeOnly)
		{
			try
			{
				// No ClientInspectorBehavior is attached to this client.
				using (var client = new smartcheckClient(binding, Endpoint))
				{
					var request = new loadConfigurationRequest()
					{
						SearchCriteria = new loadConfigurationRequestSearchCriteria()
						{
							Item = activeOnly
						},
						UserId = ConnectionInfo.User,
						Password = GetTimeDependentPasswordInternal(client),
						UserName = ConnectionInfo.User
					};

					var config = client.loadConfiguration(request);
					return config.Configuration;
				}
			}
			catch (Exception e)
			{
				// StackFrame(1) puts the calling method's name, such as NhLoadConfiguration, into
				// the error. The caller's own catch then handles it again under its own name.
				var stackFrame = new StackFrame(1);
				throw HandleException(e, stackFrame.GetMethod().Name);
			}
		}
	}
}
