using System;
using System.Collections.Generic;
using System.Linq;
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

        public static IEnumerable<object[]> Versions => new[]
        {
            "V160", "V20150930", "V20160713", "V20181030", "V20200825", "V20210128", "V20210506", "V20220304", "V20221117", "V20230919", "V20250623"
        }.Select(version => new object[] { version });

        /// <summary>
        /// V20210128 has no unit translator of its own.
        /// </summary>
        public static IEnumerable<object[]> UnitVersions => Versions.Where(version => (string)version[0] != "V20210128");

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
        [MemberData(nameof(Versions))]
        public void CharacteristicValueConfigWithoutDeviceComesBack(string version)
        {
            var config = new NhCharacteristicValueConfig { CurrentUuid = Guid.NewGuid(), BaseUuid = Guid.NewGuid(), Unit = Guid.NewGuid(), Name = "RMS" };

            var back = RoundTrip(version, "CharacteristicValueConfigType", config);

            Assert.Null(back.DeviceGuid);
            Assert.Equal(config.Unit, back.Unit);
        }

        [Theory]
        [MemberData(nameof(UnitVersions))]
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
