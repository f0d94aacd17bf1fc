/*
 * Picks and builds the SmartCheck client wrapper that matches a device's web service version.
 * DetermineWebServiceVersionByDeviceVersion turns a WSDL version, and for some 1.x versions also
 * the firmware version, into a WebServiceVersion value. InternalGetSmartCheckClient turns that
 * value into a concrete wrapper, built with a fresh binding from GetBinding and the injected
 * translator and logger. GetSmartCheckClient uses a version the caller already has, while
 * GetLatestSmartCheckClient first asks the device for its version info through a probe client and
 * then picks the matching wrapper. GetEndpointAddress builds the http address from an ip, a port
 * and a virtual path.
 */
#define DEBUG

using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SmartCheckClientWrappers;
using ElsaFen.LibInternal.Globalization;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace ElsaFen.LibInternal.Communication.Services
{
    public class SmartClientFactoryService : ISmartClientFactoryService
    {
        /// <summary>
        /// Stays null when the constructor gets no logger; it is then passed on as null to every
        /// wrapper built here.
        /// </summary>
        private readonly IMessageLogger loggerManager;
        private readonly IEntityTranslatorService translator;

        public SmartClientFactoryService(IEntityTranslatorService translator, IMessageLogger loggerManager)
        {
            // Only a logger that is present is stored, and it logs a debug line with the runtime
            // type name, which is the subclass name when this class is derived from.
            if (loggerManager != null)
            {
                this.loggerManager = loggerManager;
                this.loggerManager.Log(LoggerLevels.Debug, string.Format("Logging enabled for {0}", GetType().Name));
            }

            this.translator = translator;
        }

        /// <summary>
        /// Date-style versions must match the exact Major.Minor.Build triple, and Revision is
        /// ignored. For example, 2021.5.6 gives V20210506, but 2021.5.7 reaches the break and ends
        /// as NotSupported.
        /// </summary>
        public static WebServiceVersion DetermineWebServiceVersionByDeviceVersion(Version wsdlVersion,
            Version firmwareVersion, bool ignoreDefectiveVersions = false)
        {
            if (wsdlVersion == null)
                throw new ArgumentNullException(nameof(wsdlVersion));

            switch (wsdlVersion.Major)
            {
                case 2015:
                    {
                        if (wsdlVersion.Minor == 9 && wsdlVersion.Build == 30)
                            return WebServiceVersion.V20150930;
                        break;
                    }
                case 2016:
                    {
                        if (wsdlVersion.Minor == 7 && wsdlVersion.Build == 13)
                            return WebServiceVersion.V20160713;
                        break;
                    }
                case 2018:
                    {
                        if (wsdlVersion.Minor == 10 && wsdlVersion.Build == 30)
                            return WebServiceVersion.V20181030;
                        break;
                    }
                case 2020:
                    {
                        if (wsdlVersion.Minor == 8 && wsdlVersion.Build == 25)
                            return WebServiceVersion.V20200825;
                        break;
                    }
                case 2021:
                    {
                        switch (wsdlVersion.Minor)
                        {
                            case 1 when wsdlVersion.Build == 28:
                                return WebServiceVersion.V20210128;
                            case 5 when wsdlVersion.Build == 6:
                                return WebServiceVersion.V20210506;
                        }
                        break;
                    }
                case 2022:
                    {
                        switch (wsdlVersion.Minor)
                        {
                            case 3 when wsdlVersion.Build == 4:
                                return WebServiceVersion.V20220304;
                            case 11 when wsdlVersion.Build == 17:
                                return WebServiceVersion.V20221117;
                        }
                        break;
                    }
                case 2023:
                    {
                        if (wsdlVersion.Minor == 9 && wsdlVersion.Build == 19)
                            return WebServiceVersion.V20230919;
                        break;
                    }
                case 2025:
                    {
                        if (wsdlVersion.Minor == 6 && wsdlVersion.Build == 23)
                            return WebServiceVersion.V20250623;

                        break;
                    }
                // int.MaxValue is the major of the probe version used by
                // GetLatestSmartCheckClient; it maps to V20230919 whatever the minor and build
                // are.
                case int.MaxValue:
                    {
                        return WebServiceVersion.V20230919;
                    }
                // For major 0 or 1, minors 0 to 4, 7 and 9 and above give V100. Minors 5 and 6
                // give V160 after the firmware check, and minor 8 gives V160 with no check.
                case 0:
                case 1:
                    {
                        // old smartcheck version wsdl are 1.0.0, 1.1.0 or 1.2.0
                        switch (wsdlVersion.Minor)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                {
                                    return WebServiceVersion.V100;
                                }
                            case 5:
                            case 6:
                                {
                                    // Unless the caller opts out, a firmware version is required,
                                    // and any firmware below 1.6 is refused. For example, 1.5.20
                                    // compares less than 1.6 and throws, while 1.6.0 compares
                                    // greater than 1.6, because 1.6 has no build part, so it
                                    // passes.
                                    if (!ignoreDefectiveVersions)
                                    {
                                        if (firmwareVersion == null)
                                            throw new ArgumentNullException(nameof(firmwareVersion));

                                        if (firmwareVersion.CompareTo(new Version(1, 6)) < 0)
                                        {
                                            throw new CommunicationException("FW versions 1.5.xx are not supported");
                                        }
                                    }

                                    return WebServiceVersion.V160;
                                }

                            case 8:
                                return WebServiceVersion.V160;
                            default:
                                return WebServiceVersion.V100;
                        }
                    }
            }

            // Any major or minor/build combination not matched above ends here;
            // InternalGetSmartCheckClient has no case for NotSupported and throws in its default
            // branch.
            return WebServiceVersion.NotSupported;
        }

        /// <summary>
        /// Each call returns a new binding with no transport or message security and MTOM encoding.
        /// It accepts messages up to 134217727 bytes and string content up to 16384 characters, and
        /// both send and receive time out after two minutes.
        /// </summary>
        public static Binding GetBinding()
        {
            Binding binding = new WSHttpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = 134217727,
                MessageEncoding = WSMessageEncoding.Mtom,
                ReaderQuotas =
                    new System.Xml.XmlDictionaryReaderQuotas {MaxStringContentLength = 16384},
                SendTimeout = new TimeSpan(0, 2, 0), // 2 Minuten
                ReceiveTimeout = new TimeSpan(0, 2, 0)
            };
            return binding;
        }

        public static EndpointAddress GetEndpointAddress(string ip, string port, string virtualpath = "smartcheck")
        {
            if (string.IsNullOrEmpty(ip))
                throw new ArgumentNullException();

            if (string.IsNullOrEmpty(port))
                throw new ArgumentNullException();

            if (string.IsNullOrEmpty(virtualpath) || string.IsNullOrEmpty(virtualpath.Trim()))
                virtualpath = "smartcheck";

            return new EndpointAddress(string.Format("http://{0}:{1}/{2}", ip, port, virtualpath));
        }

        public ISmartDeviceClientWrapper GetSmartCheckClient(ISmartCheckConnectInfo deviceInfo,
            ProgressCallback progress, bool ignoreDefectiveVersions = false)
        {
            // Uses the WSDL version already stored on the connect info rather than asking the
            // device.
            return GetSmartCheckClient(deviceInfo, deviceInfo.WsdlVersion, progress, ignoreDefectiveVersions);
        }

        public ISmartDeviceClientWrapper GetSmartCheckClient(ISmartCheckConnectInfo deviceInfo, Version wsdlVersion,
            ProgressCallback progress, bool ignoreDefectiveVersions = false)
        {
            // A missing WSDL version becomes 0.1.0, which maps to V100 (major 0, minor 1) without
            // a firmware check. So a device with an unknown version gets the oldest wrapper
            // instead of an exception.
            var webServiceVersion = DetermineWebServiceVersionByDeviceVersion(wsdlVersion ?? new Version(0, 1, 0),
                deviceInfo.FirmwareVersion, ignoreDefectiveVersions);

            return InternalGetSmartCheckClient(deviceInfo, progress, webServiceVersion);
        }

        /// <summary>
        /// The device is first probed with a wrapper for int.MaxValue, which maps to V20230919. If
        /// building that wrapper or loading the version info throws any exception, it retries once
        /// with 0.1, which maps to V100. A failure in the retry propagates to the caller. Both
        /// probes use the default ignoreDefectiveVersions, which these two versions never consult.
        /// </summary>
        public ISmartDeviceClientWrapper GetLatestSmartCheckClient(ISmartCheckConnectInfo address,
            ProgressCallback progress, bool ignoreDefectiveVersions = false)
        {
            ISmartDeviceClientWrapper client;
            NhBusinessEntities.BusinessEntities.NhVersionInfo[] data;
            try
            {
                client = GetSmartCheckClient(address, new Version(int.MaxValue, 0), progress);
                data = client.NhLoadVersionInfo();
            }
            catch (Exception)
            {
                client = GetSmartCheckClient(address, new Version(0, 1), progress);
                data = client.NhLoadVersionInfo();
            }

            // These zero defaults stay when the device reports no WSDL or firmware entry; a zero
            // WSDL version then maps to V100 and the probe client is returned. If an entry appears
            // more than once, the last one wins, and a value that Version cannot parse throws.
            var wsdlVersion = new Version(0, 0, 0, 0);
            var firmwareVersion = new Version(0, 0, 0, 0);

            foreach (var info in data)
            {
                if (info.Name == VersionInfoHelper.Wsdl)
                {
                    wsdlVersion = new Version(info.Value);
                }

                if (info.Name == VersionInfoHelper.Firmware)
                {
                    firmwareVersion = new Version(info.Value);
                }
            }

            var webServiceVersion = DetermineWebServiceVersionByDeviceVersion(wsdlVersion, firmwareVersion, ignoreDefectiveVersions);
            // For V100 the probe client already built is returned as is, without creating another
            // wrapper. Every other version gets a new wrapper, even when it is the same version as
            // the probe.
            if (webServiceVersion == WebServiceVersion.V100)
            {
                return client;
            }

            return InternalGetSmartCheckClient(address, progress, webServiceVersion);

        }

        /// <summary>
        /// Each known version gets its own wrapper type, built with a new binding and the same
        /// translator, logger and progress callback. NotSupported and any other unlisted value
        /// throw a CommunicationException with a localized message.
        /// </summary>
        private ISmartDeviceClientWrapper InternalGetSmartCheckClient(ISmartCheckConnectInfo deviceInfo,
            ProgressCallback progress, WebServiceVersion webServiceVersion)
        {
            switch (webServiceVersion)
            {
                case WebServiceVersion.V100:
                    return new SmartCheckClientWrapperV100(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V160:
                    return new SmartCheckClientWrapperV160(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20150930:
                    return new SmartCheckClientWrapperV20150930(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20160713:
                    return new SmartCheckClientWrapperV20160713(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20181030:
                    return new SmartCheckClientWrapperV20181030(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20200825:
                    return new SmartCheckClientWrapperV20200825(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20210128:
                    return new SmartCheckClientWrapperV20210128(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20210506:
                    return new SmartCheckClientWrapperV20210506(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20220304:
                    return new SmartCheckClientWrapperV20220304(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20221117:
                    return new SmartCheckClientWrapperV20221117(GetBinding(), deviceInfo, translator, loggerManager,
                    progress);
                case WebServiceVersion.V20230919:
                    return new SmartCheckClientWrapperV20230919(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                case WebServiceVersion.V20250623:
                    return new SmartCheckClientWrapperV20250623(GetBinding(), deviceInfo, translator, loggerManager,
                        progress);
                default:
                    throw new CommunicationException(Strings.NoCommunicationWrapper);
            }
        }
    }
}
