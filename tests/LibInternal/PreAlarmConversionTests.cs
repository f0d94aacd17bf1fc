using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Patches;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Readers;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers;
using Xunit;

namespace ElsaFen.Tests.LibInternal
{
    public class PreAlarmConversionTests
    {
        [Fact]
        public void PatchOfOldConfigurationTurnsPercentIntoAbsolutePreAlarm()
        {
            var characteristicValue = new NhCharacteristicValueConfig
            {
                AlarmConfigDetailsObject = new NhAlarmConfigDetails { StandardMainAlarm = 8, StandardPreAlarm = 50, LowerPreAlarm = 1 },
                CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails
                {
                    CalculationType = new NhCharacValueCalculation { ItemElementName = CharacteristicValueCalcChoice.Crestfactor },
                },
            };
            var saveType = new NhConfigurationSaveType { Configuration = new NhConfigurationReadWriteType() };
            saveType.Configuration.CharacteristicValueConfigs.Add(characteristicValue);

            PatchConfigurationFromSc1ToSc2Nh.PatchPreAlarmFromRelativeToAbsolute(saveType);

            Assert.Equal(4.0, characteristicValue.AlarmConfigDetailsObject.StandardPreAlarm);
            Assert.Equal(50, PreAlarmConversionHelper.ToV100Style(8, 4));
        }

        [Fact]
        public void ConfigurationOfAFirmwareWithAbsolutePreAlarmsIsReadUnpatched()
        {
            var characteristicValue = new NhCharacteristicValueConfig
            {
                AlarmConfigDetailsObject = new NhAlarmConfigDetails { StandardMainAlarm = 8, StandardPreAlarm = 4 },
                CharacteristicValueConfigDetailsObject = new NhCharacteristicValueConfigDetails
                {
                    CalculationType = new NhCharacValueCalculation { ItemElementName = CharacteristicValueCalcChoice.Crestfactor },
                },
            };
            var saveType = new NhConfigurationSaveType { Configuration = new NhConfigurationReadWriteType() };
            saveType.Configuration.CharacteristicValueConfigs.Add(characteristicValue);
            saveType.Configuration.VersionInfo.Add(new NhVersionInfo { Name = "firmware", Value = "1.8.0" });
            var file = Path.Combine(Path.GetTempPath(), "p002-prealarm-" + Guid.NewGuid().ToString("N") + ".sc3");
            try
            {
                new NhConfigurationSaveTypeWriter().WriteContainer(saveType, file, null);
                var read = new NhConfigurationSaveTypeReader().ReadFromFile(file);
                Assert.Equal(4.0, read.Configuration.CharacteristicValueConfigs.Single().AlarmConfigDetailsObject.StandardPreAlarm);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AlarmMapsConvertBetweenRelativeAndAbsolute()
        {
            var relative = PreAlarmConversionHelper.RemoveInvalidEntrys("50;x;25;");
            Assert.Equal("50;NaN;25", relative);
            Assert.Equal("4.0;NaN;NaN", PreAlarmConversionHelper.CalculateAbsolutePreAlarmLimitsArray("8;6;NaN", relative));
            Assert.Equal("5.0;2.5;NaN", PreAlarmConversionHelper.CorrectPreAlarmLimits("5;2,5;-"));

            var main = new byte[16];
            System.BitConverter.GetBytes(8.0).CopyTo(main, 0);
            System.BitConverter.GetBytes(2.0).CopyTo(main, 8);
            Assert.Equal("8.0;2.0", PreAlarmConversionHelper.ConvertMainAlarmByteArray(main));
            Assert.Equal("4.0;0.5", PreAlarmConversionHelper.ConvertPreAlarmByteArray(new byte[] { 50, 25 }, main));
        }
    }
}
