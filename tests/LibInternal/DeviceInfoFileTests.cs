using System;
using System.IO;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public sealed class DeviceInfoFileTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "p002-suvinfo-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        [Fact]
        public void DeviceInfoFileIsReadBackWithItsJobs()
        {
            var info = new VhfDeviceInfo { SerialNumber = "00:11:22:33:44:55", DeviceName = "Fan 2", Version = 2 };
            info.AddJobOnDemand(new NhJobConfig { BaseUuid = Guid.NewGuid(), CurrentUuid = Guid.NewGuid(), Name = "Hourly", Active = true });
            Assert.True(new VhfDeviceInfoWriter(folder, info.SerialNumber, info).Write());

            var read = new VhfDeviceInfoReader(folder, info.SerialNumber).Read();

            Assert.Equal("Fan 2", read.DeviceName);
            Assert.Equal(2, read.Version);
            Assert.Equal("Hourly", Assert.Single(read.Jobs).JobName);
        }
    }
}
