using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue;
using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Helpers.Patches;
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
