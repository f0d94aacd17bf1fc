using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using Renci.SshNet;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers.SshCopy
{
    /// <summary>
    /// Copies one file onto a device over SFTP: before the copy it runs the pre-copy scripts on the
    /// device, after the copy it compares the MD5 of the file on the device with the expected one.
    /// </summary>
    public class SshCopyFirmwareV2 : ISshCopyFirmware
    {
        private readonly string address;

        private readonly int port;

        private readonly string userName;

        private readonly string password;

        private readonly string[] privateKeyFiles;

        private readonly string fileName;

        private readonly string remoteDirectory;

        private readonly IMessageLogger messageLogger;

        public SshCopyFirmwareV2(string address, int port, string userName, string password, string[] privateKeyFiles, string fileName,
            string remoteDirectory, IMessageLogger messageLogger)
        {
            this.address = address;
            this.port = port;
            this.userName = userName;
            this.password = password;
            this.privateKeyFiles = privateKeyFiles;
            this.fileName = fileName;
            this.remoteDirectory = remoteDirectory;
            this.messageLogger = messageLogger;
            PreCopyScripts = new List<string>();
        }

        public event EventHandler OnBeforePreCopy;

        public event EventHandler OnAfterPostCopy;

        public DataProgressDelegate OnDataProgress { get; set; }

        /// <summary>
        /// Local shell scripts copied to the device and run there before the file.
        /// </summary>
        public List<string> PreCopyScripts { get; set; }

        /// <summary>
        /// Copies the file; true when the copy on the device has the given MD5 hash.
        /// </summary>
        public bool Update(string md5Hash)
        {
            OnBeforePreCopy?.Invoke(this, EventArgs.Empty);

            var connection = new ConnectionInfo(address, port, userName, AuthenticationMethods());
            using (var ssh = new SshClient(connection))
            using (var sftp = new SftpClient(connection))
            {
                ssh.Connect();
                sftp.Connect();
                Run(ssh, string.Format("mkdir -p '{0}'", remoteDirectory));

                foreach (var script in PreCopyScripts)
                {
                    var remoteScript = Upload(sftp, script);
                    Run(ssh, string.Format("sh '{0}'", remoteScript));
                }

                var remoteFile = Upload(sftp, fileName);
                var check = Run(ssh, string.Format("md5sum '{0}'", remoteFile));
                var copied = check.Split(' ')[0].Trim().Equals(md5Hash?.Trim(), StringComparison.OrdinalIgnoreCase);
                messageLogger?.Log(LoggerLevels.Info, string.Format("SSH copy of {0} to {1}: {2}", fileName, address, copied ? "md5 ok" : "md5 differs"));

                OnAfterPostCopy?.Invoke(this, EventArgs.Empty);
                return copied;
            }
        }

        public void Dispose()
        {
            OnBeforePreCopy = null;
            OnAfterPostCopy = null;
            OnDataProgress = null;
        }

        private AuthenticationMethod[] AuthenticationMethods()
        {
            var methods = new List<AuthenticationMethod>();
            if (privateKeyFiles.Length > 0)
            {
                methods.Add(new PrivateKeyAuthenticationMethod(userName, privateKeyFiles.Select(file => new PrivateKeyFile(file)).ToArray()));
            }

            if (password != null)
            {
                methods.Add(new PasswordAuthenticationMethod(userName, password));
            }

            return methods.ToArray();
        }

        private string Upload(SftpClient sftp, string localFile)
        {
            var remoteFile = remoteDirectory.TrimEnd('/') + "/" + Path.GetFileName(localFile);
            using (var stream = File.OpenRead(localFile))
            {
                var total = stream.Length;
                sftp.UploadFile(stream, remoteFile, true, transferred => OnDataProgress?.Invoke((long)transferred, total, Path.GetFileName(localFile)));
            }

            return remoteFile;
        }

        private static string Run(SshClient ssh, string commandText)
        {
            using (var command = ssh.RunCommand(commandText))
            {
                if (command.ExitStatus != 0)
                {
                    throw new SshException(string.Format("'{0}' failed: {1}", commandText, command.Error));
                }

                return command.Result;
            }
        }
    }
}
