using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValueData;
using ElsaFen.LibInternal.Tools.Persistence.BusinessEntities;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class ClassificationHeaderTests
    {
        [Fact]
        public void ClassificationHeaderIsReadBack()
        {
            var written = new NhClassificationDataBinaryHeader
            {
                ClassificationDataGuid = Guid.NewGuid(), CharacteristiValueConfigGuid = Guid.NewGuid(),
                SerialNumber = "00:11:22:33:44:55", Comment = "Load duration", SampleCount = 1234, SampleRate = 100,
                DataType = ClassificationType.Ldd, PeriodType = ClassificationPeriod.Daily, StartTimestampInMicroseconds = 1000, EndTimestampInMicroseconds = 2000,
                FirstDimension = { UnitString = "g", UnitGuid = Guid.Parse(DefaultUnits.Unitg), NumClasses = 10, LowerBorder = 0, UpperBorder = 5 },
            };
            var stream = new MemoryStream();
            Assert.True(written.SaveToStream(stream));
            Assert.Equal(488, stream.Length);

            stream.Position = 0;
            var read = new NhClassificationDataBinaryHeader();
            Assert.True(read.LoadFromStream(stream));
            Assert.Equal(written.CharacteristiValueConfigGuid, read.CharacteristiValueConfigGuid);
            Assert.Equal("00:11:22:33:44:55", read.SerialNumber);
            Assert.Equal(1234UL, read.SampleCount);
            Assert.Equal(ClassificationPeriod.Daily, read.PeriodType);
            Assert.Equal(10U, read.FirstDimension.NumClasses);
            Assert.Equal(5f, read.FirstDimension.UpperBorder);
        }

        [Fact]
        public void ImportHelpersOfADeviceKnownBySerialNumber()
        {
            Assert.Equal(ProductGuids.SmartCheckProductId, DeviceTypesGuids.GetDeviceTypeGuidBySerialNumber("00:11:22:33:44:55"));
            Assert.Equal("SmartCheck", DeviceTypesGuids.GetDeviceTypeNameBySerialNumber("00:11:22:33:44:55"));

            var entry = new NhTrendDataEntry { StoreInAccell = true };
            Assert.Equal(1, entry.Flags);
            var details = new NhCharacteristicValueDataDetails { MainAlarm = 2, Velocity = entry.StoreInAccell ? false : (bool?)null };
            var read = new NhCharacteristicValueDataDetails();
            read.FromXml(details.ToXml());
            Assert.False(read.Velocity);
            Assert.Equal(details, read);
        }
    }
}
