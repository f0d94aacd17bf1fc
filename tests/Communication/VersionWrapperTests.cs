using System;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using Xunit;
using V20230919 = ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The factory hands out the client wrapper of the protocol version the device reports: the
    /// stand-in reports each older version (issues 7 and 8) in turn through the version probe.
    /// </summary>
    public class VersionWrapperTests
    {
        [Theory]
        [InlineData("1.6.0", "1.6.0", "SmartCheckClientWrapperV160")]
        [InlineData("2015.9.30", "2.0.0", "SmartCheckClientWrapperV20150930")]
        [InlineData("2016.7.13", "2.0.0", "SmartCheckClientWrapperV20160713")]
        [InlineData("2018.10.30", "2.0.0", "SmartCheckClientWrapperV20181030")]
        [InlineData("2020.8.25", "2.0.0", "SmartCheckClientWrapperV20200825")]
        [InlineData("2021.1.28", "2.0.0", "SmartCheckClientWrapperV20210128")]
        [InlineData("2021.5.6", "2.0.0", "SmartCheckClientWrapperV20210506")]
        [InlineData("2022.3.4", "2.0.0", "SmartCheckClientWrapperV20220304")]
        [InlineData("2022.11.17", "2.0.0", "SmartCheckClientWrapperV20221117")]
        [InlineData("2023.9.19", "2.0.0", "SmartCheckClientWrapperV20230919")]
        public void FactoryHandsOutTheWrapperOfTheReportedVersion(string wsdl, string firmware, string wrapper)
        {
            var client = CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--wsdl", wsdl, "--firmware", firmware))
                {
                    return Factory().GetLatestSmartCheckClient(ConnectInfo(device), null);
                }
            });

            Assert.Equal(wrapper, client.GetType().Name);
        }

        /// <summary>
        /// A V100 device does not answer the newer version probe, so the program asks it with the
        /// version it reports; the stand-in does answer the probe, so its report is read first.
        /// </summary>
        [Fact]
        public void FactoryHandsOutTheV100WrapperForTheFirstWsdl()
        {
            var client = CommunicationServices.OnOwnThread(() =>
            {
                using (var device = new DeviceStandInProcess("--wsdl", "1.0.0"))
                {
                    var factory = Factory();
                    var info = ConnectInfo(device);
                    var reported = factory.GetSmartCheckClient(info, new Version(int.MaxValue, 0), null)
                        .NhLoadVersionInfo().Single(v => v.Name == VersionInfoHelper.Wsdl).Value;
                    return factory.GetSmartCheckClient(info, new Version(reported), null);
                }
            });

            Assert.Equal("SmartCheckClientWrapperV100", client.GetType().Name);
        }

        private static SmartClientFactoryService Factory()
        {
            var translators = new EntityTranslatorService();
            translators.RegisterEntityTranslator(new V20230919.NhVersionInfoTranslator());
            return new SmartClientFactoryService(translators, null);
        }

        private static DeviceInformation ConnectInfo(DeviceStandInProcess device) => new DeviceInformation
        {
            Address = "127.0.0.1",
            TcpPort = device.Port.ToString(),
            User = "admin",
            Password = new CryptedString("admin")
        };
    }
}
