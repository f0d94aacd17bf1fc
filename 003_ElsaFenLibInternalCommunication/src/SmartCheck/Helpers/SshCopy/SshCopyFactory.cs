using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy
{
    /// <summary>
    /// Makes the copy jobs that bring a file onto a device over SSH. Init names the device and the
    /// file; the SSH port, the login and the directory on the device are the factory's own and are
    /// the device's defaults unless set. Without a key or password set, the login is the one an SSH
    /// client takes by default: the user's own identity keys.
    /// </summary>
    public class SshCopyFactory : ISshCopyFactory
    {
        private string address;

        private string fileName;

        private IMessageLogger messageLogger;

        public SshCopyFactory()
        {
            TempScriptPath = Path.Combine(Path.GetTempPath(), "SshCopy");
            Directory.CreateDirectory(TempScriptPath);
            Port = 22;
            UserName = "root";
            RemoteDirectory = "/tmp/update";
        }

        /// <summary>
        /// Local folder for the files on their way to the device.
        /// </summary>
        public string TempScriptPath { get; set; }

        public int Port { get; set; }

        public string UserName { get; set; }

        /// <summary>
        /// Password of the login, when the device takes one.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Private key file of the login, when the device takes a key; without it and without a
        /// password, the user's identity files that exist.
        /// </summary>
        public string PrivateKeyFile { get; set; }

        /// <summary>
        /// Directory on the device the files are copied to.
        /// </summary>
        public string RemoteDirectory { get; set; }

        public void Init(string adress, string fileName, IMessageLogger manager)
        {
            address = adress;
            this.fileName = fileName;
            messageLogger = manager;
        }

        /// <summary>
        /// The copy job for the file given to Init; every container type is copied the same way.
        /// </summary>
        public ISshCopyFirmware GetSshCopyFirmware(ContainerType containerType)
        {
            if (string.IsNullOrEmpty(address) || string.IsNullOrEmpty(fileName))
            {
                throw new InvalidOperationException("Init must name the device and the file first");
            }

            var keyFiles = !string.IsNullOrEmpty(PrivateKeyFile) ? new[] { PrivateKeyFile } : Password == null ? IdentityFiles() : new string[0];
            return new SshCopyFirmwareV2(address, Port, UserName, Password, keyFiles, fileName, RemoteDirectory, messageLogger);
        }

        /// <summary>
        /// The identity files an SSH client tries by default (those SSH.NET reads), as far as they
        /// exist, in the .ssh folder of the user's home: HOME where it is set (as on Unix, where
        /// Mono reads the profile folder only once at start), else the user's profile folder.
        /// </summary>
        private static string[] IdentityFiles()
        {
            var home = Environment.GetEnvironmentVariable("HOME");
            var sshFolder = Path.Combine(string.IsNullOrEmpty(home) ? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) : home, ".ssh");
            return new[] { "id_rsa", "id_ecdsa", "id_ed25519" }.Select(name => Path.Combine(sshFolder, name)).Where(File.Exists).ToArray();
        }
    }
}
