using System;
using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy
{
    /// <summary>
    /// Makes the copy jobs that bring a file onto a device over SSH. Init names the device and the
    /// file; the SSH port, the login and the directory on the device are the factory's own and are
    /// the device's defaults unless set.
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
        /// Private key file of the login, when the device takes a key.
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

            return new SshCopyFirmwareV2(address, Port, UserName, Password, PrivateKeyFile, fileName, RemoteDirectory, messageLogger);
        }
    }
}
