using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ElsaFen.Tests.Communication
{
    /// <summary>
    /// The device's SSH access for the firmware copy: Debian's OpenSSH server on the device's SSH port
    /// 22 of 127.0.0.1, with a host key of its own, run as this user (root in CI) until disposed. It
    /// trusts a login key placed as the user's SSH identity (.ssh/id_rsa) in a home folder of its own,
    /// to which HOME points until disposed.
    /// </summary>
    internal sealed class SshServerProcess : IDisposable
    {
        private readonly Process process;

        private readonly string home = Environment.GetEnvironmentVariable("HOME");

        public SshServerProcess()
        {
            Directory = Path.Combine(Path.GetTempPath(), "ssh-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(Directory);
            System.IO.Directory.CreateDirectory("/run/sshd");
            var hostKey = Path.Combine(Directory, "host_key");
            PrivateKeyFile = Path.Combine(System.IO.Directory.CreateDirectory(Path.Combine(Directory, ".ssh")).FullName, "id_rsa");
            KeyGen(hostKey);
            KeyGen(PrivateKeyFile);
            var authorizedKeys = Path.Combine(Directory, "authorized_keys");
            File.Copy(PrivateKeyFile + ".pub", authorizedKeys);
            Port = 22;
            var config = Path.Combine(Directory, "sshd_config");
            File.WriteAllText(config, string.Join("\n",
                "ListenAddress 127.0.0.1",
                "Port " + Port,
                "HostKey " + hostKey,
                "AuthorizedKeysFile " + authorizedKeys,
                "PasswordAuthentication no",
                "PermitRootLogin yes",
                "StrictModes no",
                "UsePAM no",
                "Subsystem sftp internal-sftp",
                "PidFile none",
                string.Empty));
            process = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", string.Format("-D -e -f \"{0}\"", config))
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                CreateNoWindow = true
            });
            if (!WaitForPort())
            {
                throw new InvalidOperationException("sshd did not start: " + process.StandardError.ReadToEnd());
            }

            Environment.SetEnvironmentVariable("HOME", Directory);
        }

        public string Directory { get; }

        public string PrivateKeyFile { get; }

        public int Port { get; }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }

            process.WaitForExit(5000);
            process.Dispose();
            Environment.SetEnvironmentVariable("HOME", home);
            System.IO.Directory.Delete(Directory, true);
        }

        private static void KeyGen(string file)
        {
            using (var keyGen = Process.Start(new ProcessStartInfo("ssh-keygen", string.Format("-q -t rsa -b 2048 -m PEM -N \"\" -f \"{0}\"", file))
            {
                UseShellExecute = false,
                CreateNoWindow = true
            }))
            {
                keyGen.WaitForExit();
            }
        }

        private bool WaitForPort()
        {
            for (var i = 0; i < 50 && !process.HasExited; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", Port))
                    {
                        return true;
                    }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }

            return false;
        }
    }
}
