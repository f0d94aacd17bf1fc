using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Measurement;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using Xunit;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Configuration records without an optional reference, sent to a device's contract type and
    /// read back, through the translators registered as the program registers them
    /// (TranslatorRegister on the entity translator service).
    /// </summary>
    public class ConfigurationTranslatorTests
    {
        private static readonly IEntityTranslatorService Translators = Register();

        private static IEntityTranslatorService Register()
        {
            var service = new EntityTranslatorService();
            TranslatorRegister.RegisterTranslators(service);
            return service;
        }

        private static T RoundTrip<T>(string version, string contract, T value)
        {
            var contractType = Type.GetType($"ElsaFen.LibInternal.SmartCheckStub.SmartCheck{version}.{contract}, LibInternal.SmartCheckStub", true);
            return (T)Translators.Translate(typeof(T), Translators.Translate(contractType, value));
        }

        [Theory]
        [InlineData("V160")]
        [InlineData("V20150930")]
        [InlineData("V20160713")]
        [InlineData("V20181030")]
        [InlineData("V20200825")]
        [InlineData("V20210128")]
        [InlineData("V20210506")]
        [InlineData("V20220304")]
        [InlineData("V20221117")]
        [InlineData("V20230919")]
        [InlineData("V20250623")]
        public void CharacteristicValueConfigWithoutDeviceComesBack(string version)
        {
            var config = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Unit = Guid.NewGuid(), Name = "RMS" };

            var back = RoundTrip(version, "CharacteristicValueConfigType", config);

            Assert.Null(back.DeviceGuid);
            Assert.Equal(config.Unit, back.Unit);
        }

        [Theory]
        [InlineData("V160")]
        [InlineData("V20150930")]
        [InlineData("V20160713")]
        [InlineData("V20181030")]
        [InlineData("V20200825")]
        [InlineData("V20210506")]
        [InlineData("V20220304")]
        [InlineData("V20221117")]
        [InlineData("V20230919")]
        [InlineData("V20250623")]
        public void UnitWithoutGroupComesBack(string version)
        {
            var unit = new NhUnit { CurrentUuid = Guid.NewGuid(), Name = "mm/s" };

            Assert.Null(RoundTrip(version, "UnitType", unit).UnitGroupGuid);
        }

        [Theory]
        [InlineData("V160")]
        [InlineData("V20210506")]
        public void ValidatorWithoutMeasurementConfigComesBack(string version)
        {
            var validator = new NhValidator { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Name = "Speed", ValidatorDetailsObject = new NhValidatorDetails { ValidatorRange = new[] { new NhValidatorRange() } } };

            Assert.Null(RoundTrip(version, "ValidatorType", validator).MeasurementConfigGuid);
        }
    }
}
