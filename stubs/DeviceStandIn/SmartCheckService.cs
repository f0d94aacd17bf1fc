// Stand-in for the sensor device's web service, contract version 2025-06-23: each method answers the
// operation of the same name from the device model.
using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class SmartCheckService
    {
        private readonly DeviceModel device;

        private readonly DeviceData data;

        private readonly List<BearingCacheType> bearings = new List<BearingCacheType>();

        private readonly List<BearingManufacturerType> manufacturers = new List<BearingManufacturerType>();

        public SmartCheckService(DeviceModel device)
        {
            this.device = device;
            data = new DeviceData(device);
        }

        /// <summary>
        /// Without credentials it only tells the time, which the client needs for its password;
        /// with a time given it sets the clock.
        /// </summary>
        public systemTimeResponse1 systemTime(systemTimeRequest request)
        {
            var body = request.systemTime;
            if (body != null && body.Item != default(DateTime))
            {
                device.CheckCredentials(body.UserName, body.Password);
                device.SetClock(body.Item);
            }

            return new systemTimeResponse1(new systemTimeResponse { SystemTime = device.Now });
        }

        public loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request)
        {
            device.CheckCredentials(request.loadVersionInfoRequest?.UserName, request.loadVersionInfoRequest?.Password);
            var versions = device.VersionInfo();
            var result = new VersionInfoType[versions.Count];
            for (var i = 0; i < versions.Count; i++)
            {
                result[i] = new VersionInfoType { Name = versions[i].Key, Value = versions[i].Value };
            }

            return new loadVersionInfoResponse1(new loadVersionInfoResponse { VersionInfo = result });
        }

        public systemInfoResponse1 systemInfo(systemInfoRequest request)
        {
            device.CheckCredentials(request.systemInfo?.UserName, request.systemInfo?.Password);
            return new systemInfoResponse1(new systemInfoResponse
            {
                SystemInfo = new SystemInfoType
                {
                    // The device's code: 0 no alarm, 1 pre alarm, 2 main alarm.
                    AlarmStatus = (ushort)(device.AlarmStatus - LibInternal.Basics.Enumerations.AlarmStatus.NoAlarm),
                    Uptime = device.StartTime,
                    Firmware = device.Firmware,
                    AuthenticationRequired = true,
                    OperatingMinutes = (ulong)(DateTime.UtcNow - device.StartTime).TotalMinutes
                }
            });
        }

        public loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request)
        {
            device.CheckCredentials(request.loadFeaturesRequest?.UserName, request.loadFeaturesRequest?.Password);
            return new loadFeaturesResponse1(new loadFeaturesResponse { Features = data.Features });
        }

        public loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request)
        {
            Check(request.loadConfigurationRequest);
            return new loadConfigurationResponse1(new loadConfigurationResponse { Configuration = data.Configuration });
        }

        /// <summary>
        /// Keeps the configuration; Item tells whether it replaces the whole old one.
        /// </summary>
        public storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request)
        {
            var body = request.storeConfigurationRequest;
            Check(body);
            data.Store(body.Configuration ?? new ConfigurationWriteType(), body.Item);
            return new storeConfigurationResponse1(new storeConfigurationResponse { success = true });
        }

        public loadJobDataResponse1 loadJobData(loadJobDataRequest1 request)
        {
            var body = request.loadJobDataRequest;
            Check(body);
            var found = Page(Filter(data.Jobs, body.JobDataSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadJobDataResponse1(new loadJobDataResponse { JobData = found, TotalNumberOfItems = total });
        }

        public loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request)
        {
            var body = request.loadMeasurementDataRequest;
            Check(body);
            var found = Page(Filter(data.Measurements, body.MeasurementDataSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadMeasurementDataResponse1(new loadMeasurementDataResponse { MeasurementData = found, TotalNumberOfItems = total });
        }

        public loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request)
        {
            var body = request.loadCharacteristicValueDataRequest;
            Check(body);
            var found = Page(Filter(data.CharacteristicValues, body.CharacteristicValueDataSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadCharacteristicValueDataResponse1(new loadCharacteristicValueDataResponse { CharacteristicValueData = found, TotalNumberOfItems = total });
        }

        public loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request)
        {
            var body = request.loadCharacteristicValueDataMeasurementDataMapRequest;
            Check(body);
            var found = Page(Filter(data.Maps, body.CharacteristicValueDataMeasurementDataMapSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadCharacteristicValueDataMeasurementDataMapResponse1(new loadCharacteristicValueDataMeasurementDataMapResponse
            {
                CharacteristicValueDataMeasurementDataMap = found,
                TotalNumberOfItems = total
            });
        }

        public loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request)
        {
            var body = request.loadTrendDataRequest;
            Check(body);
            var found = Page(Filter(data.Trends, body.TrendDataSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadTrendDataResponse1(new loadTrendDataResponse { TrendData = found, TotalNumberOfItems = total });
        }

        public loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request)
        {
            var body = request.loadLogBookRequest;
            Check(body);
            var found = Page(Filter(data.LogBook, body.LogBookSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadLogBookResponse1(new loadLogBookResponse { LogBook = found, TotalNumberOfItems = total });
        }

        /// <summary>
        /// The current alarm state of each characteristic value: its last value and alarm type.
        /// </summary>
        public loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request)
        {
            Check(request.loadAlarmDataRequest);
            var alarmData = data.CurrentValues
                .Select(last => new AlarmDataType
                {
                    CharacteristicValueConfig = last.CharacteristicValueConfig,
                    LastMeasurementTime = last.MeasurementTimeStamp,
                    CurrentValue = last.Value,
                    AlarmType = last.AlarmType,
                    CurrentPreAlarmLevel = last.CharacteristicValueDataDetails?.PreAlarm ?? 0d,
                    CurrentMainAlarmLevel = last.CharacteristicValueDataDetails?.MainAlarm ?? 0d,
                    Active = true
                })
                .ToArray();
            return new loadAlarmDataResponse1(new loadAlarmDataResponse { AlarmData = alarmData });
        }

        public loadUsersResponse1 loadUsers(loadUsersRequest1 request)
        {
            Check(request.loadUsersRequest);
            return new loadUsersResponse1(new loadUsersResponse { Users = new UsersReadType() });
        }

        public loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request)
        {
            Check(request.loadTemplatesRequest);
            return new loadTemplatesResponse1(new loadTemplatesResponse { Templates = new TemplatesWriteType() });
        }

        public loadUnitsResponse1 loadUnits(loadUnitsRequest1 request)
        {
            Check(request.loadUnitsRequest);
            return new loadUnitsResponse1(new loadUnitsResponse { Units = new UnitsReadType() });
        }

        public loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request)
        {
            var body = request.loadBearingCacheRequest;
            Check(body);
            List<BearingCacheType> all;
            lock (bearings)
            {
                all = new List<BearingCacheType>(bearings);
            }

            var found = Page(Filter(all, body.BearingCacheSearchCriteria), body.Page, body.PageSize, out var total);
            return new loadBearingCacheResponse1(new loadBearingCacheResponse { BearingCache = found, TotalNumberOfItems = total });
        }

        public storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request)
        {
            var body = request.storeBearingCacheRequest;
            Check(body);
            lock (bearings)
            {
                bearings.AddRange(body.BearingCache ?? new BearingCacheType[0]);
            }

            return new storeBearingCacheResponse1(new storeBearingCacheResponse { success = true });
        }

        public loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request)
        {
            Check(request.loadBearingManufacturerRequest);
            lock (manufacturers)
            {
                return new loadBearingManufacturerResponse1(new loadBearingManufacturerResponse { BearingManufacturer = manufacturers.ToArray() });
            }
        }

        public storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request)
        {
            var body = request.storeBearingManufacturerRequest;
            Check(body);
            lock (manufacturers)
            {
                manufacturers.AddRange(body.BearingManufacturer ?? new BearingManufacturerType[0]);
            }

            return new storeBearingManufacturerResponse1(new storeBearingManufacturerResponse { success = true });
        }

        public interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request)
        {
            Check(request.interruptMeasurementRequest);
            return new interruptMeasurementResponse1(new interruptMeasurementResponse { Success = true });
        }

        /// <summary>
        /// Restarts the device: it comes back with the firmware copied onto it, if any.
        /// </summary>
        public resetDeviceResponse1 resetDevice(resetDeviceRequest1 request)
        {
            Check(request.resetDeviceRequest);
            device.Restart();
            data.Log("device restarted");
            return new resetDeviceResponse1(new resetDeviceResponse { Success = true });
        }

        private void Check(BaseRequest request)
        {
            device.CheckCredentials(request?.UserName, request?.Password);
        }

        private static T[] Page<T>(List<T> items, uint page, int pageSize, out long total)
        {
            total = items.Count;
            return pageSize > 0 ? items.Skip((int)page * pageSize).Take(pageSize).ToArray() : items.ToArray();
        }

        private static List<T> Filter<T>(List<T> items, object[] criteria)
        {
            return criteria == null || criteria.Length == 0 ? items : items.Where(item => criteria.Any(c => SearchCriteriaFilter.Matches(item, c))).ToList();
        }
    }
}
