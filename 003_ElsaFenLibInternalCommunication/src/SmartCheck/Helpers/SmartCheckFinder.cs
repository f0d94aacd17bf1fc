using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.SmartCheckStub.SmC201601Status;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.ParseTools.Helpers;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Finds devices in an IPv4 range. Both services are resolved from ServiceAggregator on first
    /// use unless they were set.
    /// </summary>
    public class SmartCheckFinder : ISmartCheckFinder
    {
        // variables
        ISmartClientFactoryService smartClientFactoryService;
        IDeviceInformationService getDeviceInfoService;

        // properties
        public ISmartClientFactoryService SmartClientFactoryService
        {
            get { return this.smartClientFactoryService ?? (this.smartClientFactoryService = ServiceAggregator.Get<ISmartClientFactoryService>()); }
            set { this.smartClientFactoryService = value; }
        }

        public IDeviceInformationService DeviceInformationService
        {
            get { return this.getDeviceInfoService ?? (this.getDeviceInfoService = ServiceAggregator.Get<IDeviceInformationService>()); }
            set { this.getDeviceInfoService = value; }
        }

        /// <summary>
        /// Runs three stages: ping, then an HTTP HEAD request, then the status web service call for
        /// the serial number. Each stage sees only the addresses the previous stage kept. The
        /// results come from ConcurrentBags, so their order is not fixed.
        /// </summary>
        public List<DeviceInformation> SearchSmartChecks(IPAddress startIp, IPAddress endIp, string username, string password)
        {
            // choose all available device addresses in the given range
            ConcurrentBag<string> devices = this.PingDevices(startIp, endIp);

            // check if the found devices are web services
            ConcurrentBag<string> webservices = this.CheckIfAdressesAreWebservices(devices);

            // call web services to get serial number
            ConcurrentBag<Tuple<string, string>> webServiceDevices = this.CallWebServices(webservices, username, password);

            // initialize return value
            List<DeviceInformation> returnValue = new List<DeviceInformation>();

            // get device informations
            foreach(Tuple<string, string> webServiceDevice in webServiceDevices)
            {
                string serialNumber = webServiceDevice.Item1;
                string ipAdress = webServiceDevice.Item2;

                // Info: Serial number is enough for receiving in database.
                // No need to download DeviceVersionDetails
                var information = this.DeviceInformationService.GetDeviceSpecificInformation(serialNumber);

                // DownloadInformation returns an empty DeviceInformation rather than null on
                // failure. The name, address and serial number checks below are what filter those
                // results out.
                if(information == null)
                {
                    // if no values can be found in the DB -> get via dispatcher
                    information = this.DownloadInformation(
                        "80",
                        ipAdress,
                        SmartProductId.ProductSmartCheck,
                        username,
                        password);

                    if(information == null || string.IsNullOrEmpty(information.Name) ||
                        string.IsNullOrEmpty(information.Address) || string.IsNullOrEmpty(information.SerialNumber))
                    {
                        // service was shut down while searching for devices.
                        // in that case all informations should be null
                        continue;
                    }
                }

                // assign additonal information which are not downloaded.
                information.User = username;
                // The credentials used for the search are stored on every result, including
                // results found in the database.
                information.Password = new CryptedString(password);
                information.Online = true;

                returnValue.Add(information);
            }

            return returnValue;
        }

        /// <summary>
        /// Queries every address in parallel. No addresses or empty credentials give an empty bag,
        /// and any failing call silently drops that address. Each tuple is (serial number,
        /// address).
        /// </summary>
        public ConcurrentBag<Tuple<string, string>> CallWebServices(ConcurrentBag<string> webservices, string userName, string password)
        {
            var devices = new ConcurrentBag<Tuple<string, string>>();
            if(webservices == null ||
                webservices.Count == 0 ||
                string.IsNullOrEmpty(userName) ||
                string.IsNullOrEmpty(password))
            {
                return devices;
            }

            Parallel.ForEach(webservices, (webservice) =>
            {
                // Security is off, messages are MTOM-encoded, and send and receive each time out
                // after two minutes.
                var binding = new WSHttpBinding(SecurityMode.None)
                {
                    MaxReceivedMessageSize = 134217727,
                    MessageEncoding = WSMessageEncoding.Mtom,
                    ReaderQuotas = new XmlDictionaryReaderQuotas
                    {
                        MaxStringContentLength = 16384
                    },
                    SendTimeout = new TimeSpan(0, 2, 0),
                    ReceiveTimeout = new TimeSpan(0, 2, 0),
                };

                var endpointAddress = new EndpointAddress(
                    string.Format("http://{0}:{1}/{2}", webservice, "80", "smcstatus"));

                SystemStatusResponse systemStatusResponse;

                try
                {
                    // The proxy is disposed before the response is read.
                    using(var proxy = new smcstatusClient(binding, endpointAddress))
                    {
                        // call web service method "SystemStatus" to get device information
                        systemStatusResponse = proxy.SystemStatus(new SystemStatusRequest
                        {
                            UserId = userName,
                            Password = password
                        });
                    }
                }
                catch(Exception)
                {
                    return;
                }

                // add results to resturn value
                var device = new Tuple<string, string>(
                        systemStatusResponse.Serialnumber,
                        webservice);
                devices.Add(device);
            });

            return devices;
        }

        /// <summary>
        /// Handles only SmartCheck devices with all arguments given. Every failure path returns an
        /// empty DeviceInformation, never null.
        /// </summary>
        public DeviceInformation DownloadInformation(string port, string ipadress, SmartProductId productId, string username, string password)
        {
            // check for null
            if(string.IsNullOrEmpty(port) || string.IsNullOrEmpty(ipadress) || productId != SmartProductId.ProductSmartCheck ||
                string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                return new DeviceInformation();
            }

            var deviceInfo = new DeviceInformation()
            {
                TcpPort = port,
                Address = ipadress,
                DeviceType = productId,
                Name = username,
                User = username,
                Password = new CryptedString(password)
            };

            var exchangeWrapper = new Helpers.ExchangeWrapper(
                    this.SmartClientFactoryService,
                    deviceInfo,
                    Settings.Instance.Proto.CommunicationSettings,
                    null)
            {
                Name = string.Format("{0} {1}", deviceInfo.Name, deviceInfo.SerialNumber)
            };

            CommunicationFinishedEventArgs ea = exchangeWrapper.DownLoadDeviceInfos();

            if(ea == null || ea.ResultState != CommunicationResultState.Ok)
            {
                return new DeviceInformation();
            }

            var versionInfoWrapper = exchangeWrapper.GetData<NhVersionInfoWrapper>();
            var systemInfoWrapper = exchangeWrapper.GetData<Communication.Basics.BusinessEntities.NhSystemInfoWrapper>();
            var featuresWrapper = exchangeWrapper.GetData<NhFeaturesWrapper>();

            // All three wrappers are needed; if any is missing the result is empty.
            if(versionInfoWrapper == null || systemInfoWrapper == null || featuresWrapper == null)
            {
                // return empty information
                return new DeviceInformation();
            }

            // add collected information
            return new DeviceInformation()
            {
                Alarmstate = systemInfoWrapper.GetAlarmStatusFromDevice(),
                SerialNumber = versionInfoWrapper[VersionInfoHelper.SerialNumber].Value,
                Address = deviceInfo.Address,
                TcpPort = deviceInfo.TcpPort,
                MacAdress = featuresWrapper.GetMacAddress(),
                Name = featuresWrapper.GetDeviceName(),
                UdpVersionString = versionInfoWrapper[VersionInfoHelper.Udp].Value,
                FirmwareVersion = new VersionParser().GetVersionFromVersionString(versionInfoWrapper[VersionInfoHelper.Firmware].Value)
            };
        }

        /// <summary>
        /// Keeps the addresses that answer a HEAD request for /html/index.html within 2000 ms. Any
        /// exception, including an error status or a timeout, removes the address.
        /// </summary>
        public ConcurrentBag<string> CheckIfAdressesAreWebservices(ConcurrentBag<string> addresses)
        {
            ConcurrentBag<string> returnValue = new ConcurrentBag<string>();

            if(addresses == null || addresses.Count == 0)
            {
                return returnValue;
            }

            ConcurrentBag<string> addressesToRemove = new ConcurrentBag<string>();

            Parallel.ForEach(addresses, (address) =>
            {
                string url = string.Format("http://{0}/html/index.html", address);

                try
                {
                    //Creating the HttpWebRequest
                    var request = WebRequest.Create(url) as HttpWebRequest;

                    //Setting the Request method HEAD, you can also use GET too.
                    request.Method = "HEAD";

                    //Setting the Request Timeout.
                    request.Timeout = 2000;

                    //We do not allow automatic redirect to keep the code simple.
                    request.AllowAutoRedirect = false;

                    //Sending the request and releasing the response.
                    request.GetResponse().Close();
                }
                catch
                {
                    addressesToRemove.Add(address);
                }
            });

            // copy addresses to a new list
            List<string> existingAddresses = new List<string>(addresses.ToArray());

            // remove not existing addresses from list
            foreach(string addressToRemove in addressesToRemove)
            {
                // Remove drops one occurrence for each failed request.
                existingAddresses.Remove(addressToRemove);
            }

            // copy "existing addresses" into new concurrent bag
            returnValue = new ConcurrentBag<string>(existingAddresses.ToArray());

            return returnValue;
        }

        /// <summary>
        /// Only the last octet of endIp is used; every host is built from the first three octets of
        /// startIp. Example: start a.b.c.10 with end x.y.z.12 pings a.b.c.10 to a.b.c.12. If the
        /// start octet is above the end octet, nothing is pinged and the bag is empty.
        /// </summary>
        public ConcurrentBag<string> PingDevices(IPAddress startIp, IPAddress endIp)
        {
            // check if ip addresses are null
            if(startIp == null || endIp == null)
            {
                return new ConcurrentBag<string>();
            }

            // fill answeredList for return value. Should be a threadsafe type
            ConcurrentBag<string> answeredList = new ConcurrentBag<string>();

            // grep first and last 3 numbers of the ip adress for the for-mask
            string startAddress = this.GetIpAddressWithoutLastNumber(startIp);

            // grep last number of the ip adress for the for-mask
            int firstAddressHost = this.GetLastNumber(startIp);
            int lastAddressHost = this.GetLastNumber(endIp);

            // search all found devices, including the last address of the range
            Parallel.For(firstAddressHost, lastAddressHost + 1, (index) =>
            {
                string host = string.Format("{0}{1}", startAddress, index);

                using(var ping = new Ping())
                {
                    // Waits at most 100 ms per host. Any status other than Success, including a
                    // timeout, leaves the host out.
                    var reply = ping.Send(host, 100);

                    if(reply?.Status == IPStatus.Success)
                    {
                        // save ip address as answered adress
                        answeredList.Add(host);
                    }
                }
            });

            return answeredList;
        }

        /// <summary>
        /// Returns the first three dotted parts, each followed by a dot, so "a.b.c.d" gives
        /// "a.b.c.". A null address gives an empty string.
        /// </summary>
        string GetIpAddressWithoutLastNumber(IPAddress address)
        {
            // variables
            string returnValue = string.Empty;

            // check if ip address is null
            if(address == null)
            {
                return returnValue;
            }

            // split and get first 3 numbers to fill the host-variable
            string[] splittedAddresses = address.ToString().Split('.');

            for(int i = 0; i < splittedAddresses.Length - 1; i++)
            {
                returnValue = string.Format("{0}{1}.", returnValue, splittedAddresses[i]);

                if(i == 2)
                {
                    break;
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Parses the fourth dotted part, so the address must be in IPv4 dotted form. A null
        /// address gives 0.
        /// </summary>
        int GetLastNumber(IPAddress address)
        {
            // variables
            int returnValue = 0;

            // check if ip address is null
            if(address == null)
            {
                return returnValue;
            }

            returnValue = int.Parse(address.ToString().Split('.')[3]);

            return returnValue;
        }
    }
}
