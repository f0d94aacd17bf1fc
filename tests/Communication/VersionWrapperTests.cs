using System;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Tools.EntityTranslator.Services;
using Xunit;
using V20230919 = ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20230919;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The factory hands out the client wrapper of the protocol version the device reports: the
    /// stand-in reports each older WSDL version in turn through the version probe, and each gets
    /// its own version's wrapper.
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
        /// A device of the first WSDL: the factory's version read keeps the WSDL version the device
        /// reports in its device information, and the factory hands out the V100 wrapper for it. (A
        /// real V100 device does not answer the newer probe, and the read falls back on the V100
        /// client, which it hands back; the stand-in answers the newer probe as well.)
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
                    factory.GetLatestSmartCheckClient(info, null);
                    Assert.Equal(new Version(1, 0, 0), info.WsdlVersion);
                    return factory.GetSmartCheckClient(info, null);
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
