namespace ElsaFen.LibInternal.Basics.Interfaces.Communication
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Net;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Enumerations;

    /// <summary>
    /// Encapsulates search functions for smart checks on specified ip range.
    /// </summary>
    public interface ISmartCheckFinder
    {
        /// <summary>
        /// Searches for smart checks on a specifically ip range.
        /// </summary>
        /// <param name="startIp">The start ip.</param>
        /// <param name="endIp">The end ip.</param>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>List of all found devices on the given network range.</returns>
        List<DeviceInformation> SearchSmartChecks(IPAddress startIp, IPAddress endIp, string username, string password);

        /// <summary>
        /// Calls the webservices on the specified webservice list.
        /// </summary>
        /// <param name="webservices">The web services.</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">The password.</param>
        /// <returns>Returns a bag of all answered webservices.</returns>
        ConcurrentBag<Tuple<string, string>> CallWebServices(ConcurrentBag<string> webservices, string userName, string password);

        /// <summary>
        /// Checks the specified adresses if they are webservices.
        /// </summary>
        /// <param name="addresses">The adresses.</param>
        ConcurrentBag<string> CheckIfAdressesAreWebservices(ConcurrentBag<string> addresses);

        /// <summary>
        /// Downloads the information.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="ipadress">The ipadress.</param>
        /// <param name="productId">The product identifier.</param>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        /// <returns>The retrieved information.</returns>
        DeviceInformation DownloadInformation(string port, string ipadress, SmartProductId productId, string username, string password);

        /// <summary>
        /// Pings the specific smart checks on a given network.
        /// </summary>
        /// <param name="startIp">The start ip.</param>
        /// <param name="endIp">The end ip.</param>
        /// <returns>Returns a bag of all answered ips.</returns>
        ConcurrentBag<string> PingDevices(IPAddress startIp, IPAddress endIp);
    }
}
