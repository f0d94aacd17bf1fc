using System;
using System.IO;
using System.Linq;
using System.Threading;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.MailboxRepository;
using ElsaFen.SmartUtility.UseCases.AutoImport;
using ElsaFen.Stubs.OutlookStandIn;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class EmailImportTests
    {
        [Fact]
        public void ScheduledRunTakesOnlyWholeMailSetsOfASensorAndMovesThemToTheRulesFolder()
        {
            var root = Path.Combine(Path.GetTempPath(), "outlook-" + Guid.NewGuid().ToString("N"));
            var inbox = Directory.CreateDirectory(Path.Combine(root, "Account", "Inbox")).FullName;
            var imported = Directory.CreateDirectory(Path.Combine(root, "Account", "Imported")).FullName;
            var whole = Guid.NewGuid();
            Mail(inbox, "part1", $"Data ({whole}:1/2)", "f43d80001122.txt");
            Mail(inbox, "part2", $"Data ({whole}:2/2)", "f43d80001122.txt");
            Mail(inbox, "half", $"Data ({Guid.NewGuid()}:1/2)", "f43d80001122.txt");
            Mail(inbox, "other", $"Holiday ({Guid.NewGuid()}:1/1)", "photo.txt");
            Environment.SetEnvironmentVariable("OUTLOOK_STANDIN_ROOT", root);
            OutlookMailboxRepository.OutlookApplication = typeof(StandInApplication).AssemblyQualifiedName;
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.MailSettings.MailImportRules.Add(new MailImportRule
            {
                RepositoryTyp = MailboxRepositoryType.Outlook,
                SourceMailboxFolderPath = "\\\\Account\\Inbox",
                DestinationMailboxFolderPath = "\\\\Account\\Imported",
            });
            ServiceAggregator.Add<IMessageLogger>(new LoggerService().GetLogger("EmailImportTests"));
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            var schedule = settings.ScheduledEmailImportSettings;
            try
            {
                using (var done = new ManualResetEventSlim())
                using (new ScheduledEmailImport(schedule))
                {
                    schedule.RunJob(null, ScheduledEmailImportSettingsJobTypeEnum.Job, true, done.Set);
                    Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
                }

                Assert.Equal(ScheduledEmailImportSettingsJobResultEnum.Success, schedule.ScheduledEmailImportSettingsLogs.First().JobResult);
                Assert.Equal(new[] { "part1.mail", "part2.mail" }, Directory.GetDirectories(imported).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "half.mail", "other.mail" }, Directory.GetDirectories(inbox).Select(Path.GetFileName).OrderBy(n => n));
            }
            finally
            {
                Directory.Delete(root, true);
                settings.ClearAllSettings();
            }
        }

        /// <summary>A mail in the Outlook stand-in: a folder with the subject and an attachment.</summary>
        private static void Mail(string folder, string name, string subject, string attachment)
        {
            var mail = Directory.CreateDirectory(Path.Combine(folder, name + ".mail")).FullName;
            File.WriteAllText(Path.Combine(mail, "subject.txt"), subject);
            File.WriteAllText(Path.Combine(mail, attachment), "data");
        }
    }
}
