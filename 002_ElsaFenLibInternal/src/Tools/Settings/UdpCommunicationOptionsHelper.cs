namespace ElsaFen.LibInternal.Tools.Settings
{
    using System;
    using ElsaFen.LibInternal.Basics.Communication.SmartProduct;

    /// <summary>
    /// Helper Class to read and store UdpCommunicationOptions in settings.
    /// </summary>
    public static class UdpCommunicationOptionsHelper
    {
        #region public methods

        /// <summary>
        /// Converts the default display communication time to default SmartSensor time.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <returns>value in ms</returns>
        public static int DefaultDisplayTimeSeachForSmartSensorsToDefaultTimeToSeachForSmartSensors(int time)
        {
            // Converts seconds to milliseconds, for example 120 s gives 120000 ms. Large inputs
            // overflow int without an error.
            return time * 1000;
        }

        /// <summary>
        /// Gets the default time to seach for smart sensors in seconds.
        /// </summary>
        /// <returns></returns>
        public static int DefaultDisplayTimeToSeachForSmartSensors()
        {
            // This is the default interval in ms converted to whole seconds.
            return DefaultTimeToSeachForSmartSensorsToDefaultDisplayTimeSeachForSmartSensors(DefaultTimeToSeachForSmartSensors());
        }

        /// <summary>
        /// Gets the default time to seach for smart sensors in ms.
        /// </summary>
        /// <returns></returns>
        public static int DefaultTimeToSeachForSmartSensors()
        {
            var options = new UdpCommunicationOptions(true);
            // Returns 0 if the default options leave SearchIntervalMs unset.
            return options.SearchIntervalMs.GetValueOrDefault();
        }

        /// <summary>
        /// converts the default SmartSensor time to DisplayCommunicationTime.
        /// </summary>
        /// <param name="time">The time.</param>
        /// <returns>value in seconds</returns>
        public static int DefaultTimeToSeachForSmartSensorsToDefaultDisplayTimeSeachForSmartSensors(int time)
        {
            // Uses integer division, so any remainder is dropped: 1500 ms gives 1 s.
            return time / 1000;
        }

        /// <summary>
        /// Gets the UDP communication options or reads its from settings.
        /// </summary>
        /// <param name="createObjectIfNotRead">if set to <c>true</c> [create object if not read].</param>
        /// <returns>the UDP communication Options.</returns>
        public static UdpCommunicationOptions GetUdpCommunicationOptions(bool createObjectIfNotRead)
        {
            // Returns null when the settings hold no options and createObjectIfNotRead is false.
            // An object created here is not stored back into the settings.
            var udpOptions = Settings.Instance.Proto.UdpCommunicationOptions;
            if (udpOptions == null && createObjectIfNotRead)
            {
                udpOptions = new UdpCommunicationOptions(true);
            }

            if (udpOptions == null)
            {
                return null;
            }

            // Each value left unset is filled in place on the stored object: configure port 19001,
            // query port 19000, and search interval 120000 ms (2 minutes).
            if (!udpOptions.ConfigureListenPort.HasValue)
            {
                udpOptions.ConfigureListenPort = 19001;
            }

            if (!udpOptions.QueryListenPort.HasValue)
            {
                udpOptions.QueryListenPort = 19000;
            }

            if (!udpOptions.SearchIntervalMs.HasValue)
            {
                udpOptions.SearchIntervalMs = 120000;
            }

            return udpOptions;
        }

        /// <summary>
        /// Sets the communication options.
        /// </summary>
        /// <param name="configureListenPort">The configure listen port.</param>
        /// <param name="udpQueryListenPort">The UDP query listen port.</param>
        /// <param name="searchInterval">The search interval.</param>
        /// <returns></returns>
        public static UdpCommunicationOptions SetCommunicationOptions(string configureListenPort, string udpQueryListenPort, string searchInterval)
        {
            // Starts from fresh defaults. Any text that does not parse leaves that default in
            // place, including ports outside 0 to 65535. The result replaces the stored options
            // but is not saved to disk here.
            UdpCommunicationOptions udpOptions = new UdpCommunicationOptions(true);
            if (UInt16.TryParse(configureListenPort, out UInt16 port))
            {
                udpOptions.ConfigureListenPort = port;
            }

            if (UInt16.TryParse(udpQueryListenPort, out port))
            {
                udpOptions.QueryListenPort = port;
            }

            if (Int32.TryParse(searchInterval, out int searchIntervalMs))
            {
                udpOptions.SearchIntervalMs = searchIntervalMs;
            }

            Settings.Instance.Proto.UdpCommunicationOptions = udpOptions;
            return udpOptions;
        }
        #endregion
    }
}
