// Stand-in for the sensor device's web service, contract version 2025-06-23: each method answers the
// operation of the same name from the device model.
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class SmartCheckService
    {
        private readonly DeviceModel device;

        public SmartCheckService(DeviceModel device)
        {
            this.device = device;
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
                    AlarmStatus = device.AlarmStatus,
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
            return new loadFeaturesResponse1(new loadFeaturesResponse
            {
                Features = new FeaturesReadType
                {
                    Device = new[]
                    {
                        new DeviceType
                        {
                            CurrentUuid = device.DeviceUuid.ToString(),
                            BaseUuid = device.DeviceUuid.ToString(),
                            Active = true,
                            SerialNumber = device.SerialNumber,
                            Name = device.Name,
                            DeviceType1 = device.ProductId.ToString(),
                            DeviceDetails = new DeviceDetailsXmlType
                            {
                                CommunicationSettings = new CommunicationSettingsType
                                {
                                    TcpSettings = new TcpSettingsType
                                    {
                                        Hostname = device.Name,
                                        MacAddress = device.MacAddress,
                                        IpAddress = device.Host
                                    }
                                }
                            }
                        }
                    }
                }
            });
        }
    }
}
