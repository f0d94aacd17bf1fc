using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.NhContainer;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.MailboxRepository;
using ElsaFen.SmartUtility.UseCases.AutoImport;
using ElsaFen.Stubs.OutlookStandIn;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class EmailImportTests
    {
        [Fact]
        public void ScheduledRunTakesOnlyWholeMailSetsOfASensorAndMovesThemToTheRulesFolder()
        {
            var root = Outlook(out var inbox, out var imported);
            var whole = Guid.NewGuid();
            Mail(inbox, "part1", $"Data ({whole}:1/2)", "f43d80001122.txt");
            Mail(inbox, "part2", $"Data ({whole}:2/2)", "f43d80001122.txt");
            Mail(inbox, "half", $"Data ({Guid.NewGuid()}:1/2)", "f43d80001122.txt");
            Mail(inbox, "other", $"Holiday ({Guid.NewGuid()}:1/1)", "photo.txt");
            try
            {
                RunScheduledImport();

                Assert.Equal(new[] { "part1.mail", "part2.mail" }, Directory.GetDirectories(imported).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "half.mail", "other.mail" }, Directory.GetDirectories(inbox).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                Directory.Delete(root, true);
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// A mail whose zipped attachment holds a sensor's e-mail export: the scheduled run brings
        /// the sensor and its trend into the database of the data folder.
        /// </summary>
        [Fact]
        public void ScheduledRunImportsTheSensorExportOfAZippedAttachment()
        {
            var root = Outlook(out var inbox, out _);
            var service = DatabaseServices.RegisterImport();
            var dataFolder = DatabaseServices.NewFolder();
            service.CreateNewInstances(Path.Combine(dataFolder, "su.db"));
            Settings.Instance.Proto.SuCommunicationOptions.LastSelectedDataDirectory = dataFolder;
            var export = DatabaseServices.NewFolder();
            EmailExportImportTests.EmailExport(export, "00:07:5B:00:77:88", Guid.NewGuid());
            var mail = Mail(inbox, "export", $"Data ({Guid.NewGuid()}:1/1)", "f43d80007788.zip");
            Assert.True(new ZipFileHelper().ZipFolder(export, Path.Combine(mail, "f43d80007788.zip")));
            try
            {
                RunScheduledImport();

                var dataLayer = service.GetDataManagementService(Path.Combine(dataFolder, "su.db"));
                Assert.Equal("00:07:5B:00:77:88", Assert.Single(dataLayer.LoadEntities<NhDevice>()).SerialNumber);
                Assert.Single(dataLayer.LoadEntities<NhTrendData>(new List<NhRelationalObject>()));
            }
            finally
            {
                Directory.Delete(root, true);
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// A rule that moves its mails to a folder the mailbox does not have: the run fails and
        /// the mails stay in the inbox.
        /// </summary>
        [Fact]
        public void ScheduledRunLeavesTheMailsInTheInboxWhenTheRulesFolderIsMissing()
        {
            var root = Outlook(out var inbox, out _);
            Settings.Instance.Proto.MailSettings.MailImportRules.Single().DestinationMailboxFolderPath = "\\\\Account\\Missing";
            Mail(inbox, "part1", $"Data ({Guid.NewGuid()}:1/1)", "f43d80001122.txt");
            try
            {
                RunScheduledImport(ScheduledEmailImportSettingsJobResultEnum.Failed);

                Assert.Equal(new[] { "part1.mail" }, Directory.GetDirectories(inbox).Select(Path.GetFileName));
            }
            finally
            {
                Directory.Delete(root, true);
                Settings.Instance.ClearAllSettings();
            }
        }

        /// <summary>
        /// The Outlook stand-in's account with its inbox and the folder the import rule moves the
        /// imported mails to, and the services the e-mail import takes.
        /// </summary>
        private static string Outlook(out string inbox, out string imported)
        {
            var root = OutlookAccount(out inbox, out imported);
            Settings.Instance.ClearAllSettings();
            Settings.Instance.Proto.MailSettings.MailImportRules.Add(new MailImportRule
            {
                RepositoryTyp = MailboxRepositoryType.Outlook,
                SourceMailboxFolderPath = "\\\\Account\\Inbox",
                DestinationMailboxFolderPath = "\\\\Account\\Imported",
            });
            ServiceAggregator.Add<IMessageLogger>(new LoggerService().GetLogger("EmailImportTests"));
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            return root;
        }

        /// <summary>
        /// The Outlook stand-in, made the program's Outlook: an account with an inbox and a folder
        /// "Imported" in a fresh folder tree, whose root is returned.
        /// </summary>
        internal static string OutlookAccount(out string inbox, out string imported)
        {
            var root = Path.Combine(Path.GetTempPath(), "outlook-" + Guid.NewGuid().ToString("N"));
            inbox = Directory.CreateDirectory(Path.Combine(root, "Account", "Inbox")).FullName;
            imported = Directory.CreateDirectory(Path.Combine(root, "Account", "Imported")).FullName;
            Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_ROOT", root);
            OutlookMailboxRepository.OutlookApplication = typeof(StandInApplication).AssemblyQualifiedName;
            return root;
        }

        /// <summary>Runs the scheduled e-mail import once and waits for its end with the expected result.</summary>
        private static void RunScheduledImport(ScheduledEmailImportSettingsJobResultEnum expected = ScheduledEmailImportSettingsJobResultEnum.Success)
        {
            var schedule = Settings.Instance.ScheduledEmailImportSettings;
            using (var done = new ManualResetEventSlim())
            using (new ScheduledEmailImport(schedule))
            {
                schedule.RunJob(null, ScheduledEmailImportSettingsJobTypeEnum.Job, true, done.Set);
                Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            }

            Assert.Equal(expected, schedule.ScheduledEmailImportSettingsLogs.First().JobResult);
        }

        /// <summary>A mail in the Outlook stand-in: a folder with the subject and an attachment.</summary>
        private static string Mail(string folder, string name, string subject, string attachment)
        {
            var mail = Directory.CreateDirectory(Path.Combine(folder, name + ".mail")).FullName;
            File.WriteAllText(Path.Combine(mail, "subject.txt"), subject);
            File.WriteAllText(Path.Combine(mail, attachment), "data");
            return mail;
        }
    }
}
