// Stand-in for the sensor device (see README, "Device stand-in"). It serves the device's web service
// of the newest contract version (and the older contract's version probe) at
// http://{host}:{port}/smartcheck, its status service at /smcstatus and an empty start page at
// /html/index.html, and answers the UDP discovery telegrams, all on this machine only.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ElsaFen.Stubs.DeviceStandIn
{
    internal static class Program
    {
        /// <summary>
        /// Options: --port N (required), --host ADDRESS (127.0.0.1), --serial, --name, --user,
        /// --password, --firmware, --wsdl (the contract version reported by the version probe),
        /// --clock-offset SECONDS (how far the device clock is ahead of this machine's),
        /// --update-dir DIR (where the SSH copy puts a firmware for the next restart),
        /// --udp-port N (port the discovery telegrams come to; none when left out; the answer goes to
        /// the port the telegram names). Runs until its standard input closes.
        /// </summary>
        private static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                options[args[i].TrimStart('-')] = args[i + 1];
            }

            if (!options.ContainsKey("port"))
            {
                Console.Error.WriteLine("usage: DeviceStandIn --port N [--host 127.0.0.1] [--serial S] [--name N] [--user U] [--password P] [--firmware V] [--wsdl V] [--udp-port N] [--clock-offset S] [--update-dir DIR]");
                return 2;
            }

            var device = new DeviceModel(options);
            using (var endpoint = new SoapEndpoint(device.Host, int.Parse(options["port"])))
            {
                endpoint.Register("smartcheck", typeof(LibInternal.SmartCheckStub.SmartCheckV20250623.smartcheck), new SmartCheckService(device));
                endpoint.Register("smartcheck", typeof(LibInternal.SmartCheckStub.SmartCheckV20230919.smartcheck), new VersionProbeService(device));
                endpoint.Register("smcstatus", typeof(LibInternal.SmartCheckStub.SmC201601Status.smcstatus), new StatusService(device));
                endpoint.Start();
                UdpResponder udp = null;
                if (options.TryGetValue("udp-port", out var udpPort))
                {
                    udp = new UdpResponder(device, int.Parse(udpPort));
                    udp.Start();
                }

                Console.WriteLine("device stand-in {0} listening on {1}:{2}", device.SerialNumber, device.Host, options["port"]);
                Console.Out.Flush();

                // Ends when the starting process closes standard input or ends.
                while (Console.In.ReadLine() != null)
                {
                }

                udp?.Dispose();
            }

            return 0;
        }
    }
}
