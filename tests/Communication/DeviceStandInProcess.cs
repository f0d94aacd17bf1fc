using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// Runs the device stand-in (stubs/DeviceStandIn) on a free loopback port for a test, and ends
    /// it when disposed.
    /// </summary>
    internal sealed class DeviceStandInProcess : IDisposable
    {
        private readonly Process process;

        public DeviceStandInProcess(params string[] options)
        {
            // A port among the options (the device's web port 80 for the address search) is kept.
            var portOption = Array.IndexOf(options, "--port");
            Port = portOption >= 0 ? int.Parse(options[portOption + 1]) : FreePort(SocketType.Stream, ProtocolType.Tcp);
            var exe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs", "DeviceStandIn", "bin", "Debug", "DeviceStandIn.exe"));
            var arguments = portOption >= 0 ? string.Join(" ", options) : string.Format("--port {0} {1}", Port, string.Join(" ", options));
            var onMono = Type.GetType("Mono.Runtime") != null;
            process = Process.Start(new ProcessStartInfo(onMono ? "mono" : exe, onMono ? "\"" + exe + "\" " + arguments : arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            });
            var line = process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                throw new InvalidOperationException("device stand-in did not start: " + line);
            }
        }

        public int Port { get; }

        public static int FreePort(SocketType socketType, ProtocolType protocolType)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, socketType, protocolType))
            {
                socket.Bind(new IPEndPoint(IPAddress.Loopback, 0));
                return ((IPEndPoint)socket.LocalEndPoint).Port;
            }
        }

        public void Dispose()
        {
            try
            {
                process.StandardInput.Close();
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                }
            }
            finally
            {
                process.Dispose();
            }
        }
    }
}
