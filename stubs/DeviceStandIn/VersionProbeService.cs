// Stand-in for the sensor device's answer to the version probe, which the client sends with the
// contract of 2023-09-19 before it knows the device's contract version.
using System;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal sealed class VersionProbeService
    {
        private readonly DeviceModel device;

        public VersionProbeService(DeviceModel device)
        {
            this.device = device;
        }

        public systemTimeResponse1 systemTime(systemTimeRequest request)
        {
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
    }
}
