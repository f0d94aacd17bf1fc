using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Basics.Interfaces.Process;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Commands;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.Helpers;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class DirectoriesTests
    {
        [Fact]
        public void OpenCommandsOpenTheChosenDirectoriesAndNameAMissingOne()
        {
            var root = Path.Combine(Path.GetTempPath(), "directories-" + Guid.NewGuid().ToString("N"));
            var data = Directory.CreateDirectory(Path.Combine(root, "data")).FullName;
            var reports = Directory.CreateDirectory(Path.Combine(root, "reports")).FullName;
            var missing = Path.Combine(root, "configuration");
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.SuCommunicationOptions.LastSelectedDataDirectory = data;
            settings.Proto.SuCommunicationOptions.LastSelectedConfigDirectory = missing;
            settings.Proto.ReportOptions.LastSelectedReportOutputFolder = reports;
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            var messages = new Messages();
            ServiceAggregator.Add<IWpfMessageService>(messages);
            var explorer = new FolderWindows();
            try
            {
                new OpenDefaultDataDirectoryCommand(new OpenDirectoriesController { ProcessHelper = explorer }).Execute(null);
                new OpenReportOutputDirectoryFileFolderCommand(new OpenDirectoriesController { ProcessHelper = explorer }).Execute(null);
                new OpenDefaultConfigurationDirectoryCommand(new OpenDirectoriesController { ProcessHelper = explorer }).Execute(null);

                Assert.Equal(new[] { data, reports }, explorer.Opened);
                Assert.Contains(missing, Assert.Single(messages.Errors));
            }
            finally
            {
                Directory.Delete(root, true);
                settings.ClearAllSettings();
            }
        }

        /// <summary>Records the folders the program asks the system to show.</summary>
        private sealed class FolderWindows : IProcess
        {
            public List<string> Opened { get; } = new List<string>();

            public bool HasExited => true;

            public Process Start(string fileName) => throw new NotSupportedException();

            public Process Start(ProcessStartInfo startInfo) => throw new NotSupportedException();

            public bool TryStart(ProcessStartInfo startInfo, out Process process, out string error) => throw new NotSupportedException();

            public bool TryStart(string url, out Process process, out string error)
            {
                Opened.Add(url);
                process = null;
                error = null;
                return true;
            }
        }
    }
}
