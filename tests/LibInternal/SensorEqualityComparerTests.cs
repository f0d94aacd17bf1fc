using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.Comparer;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class SensorEqualityComparerTests
    {
        private static NhSensor Sensor(string name) => new NhSensor
        {
            CurrentUuid = Guid.NewGuid(), Name = name, Active = true, ReadOnly = true,
            ChangeDate = DateTime.UtcNow.AddMinutes(new Random().Next(1000)), SortOrder = new Random().Next(10),
        };

        [Fact]
        public void SentSensorsAreFoundAmongTheDevicesEqualOnes()
        {
            var device = new Dictionary<NhSensor, Guid>(new SensorEqualityComparer());
            var deviceSensor = Sensor("Acceleration");
            device.Add(deviceSensor, deviceSensor.CurrentUuid);

            Assert.True(device.TryGetValue(Sensor("Acceleration"), out var found));
            Assert.Equal(deviceSensor.CurrentUuid, found);
            Assert.False(device.ContainsKey(Sensor("Temperature")));
        }
    }
}
