using System.IO;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Messaging;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.ViewModels;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class BackupTests
    {
        [Fact]
        public void StartRestoresTheBackupTheImportLeftOrDeletesItWhenDeclined()
        {
            var root = DatabaseServices.NewFolder();
            var database = Path.Combine(root, "su.db");
            var backup = Path.Combine(root, "backup");
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Proto.DatabaseOptions.LastSelectedDatabase = database;
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            var answers = new Messages();
            ServiceAggregator.Add<IWpfMessageService>(answers);
            try
            {
                // The database import keeps the database as it was before a merge in "backup".
                File.WriteAllText(database, "before the merge");
                Assert.True(new BackupHelper().CreateBackup(backup, out _, database));
                File.WriteAllText(database, "half merged");

                answers.Answers.Enqueue(ModalResult.Yes);
                Assert.False(new ApplicationViewModel().CheckForBackup());
                Assert.Equal("before the merge", File.ReadAllText(database));
                Assert.False(Directory.Exists(backup));

                Assert.True(new BackupHelper().CreateBackup(backup, out _, database));
                File.WriteAllText(database, "kept");
                answers.Answers.Enqueue(ModalResult.No);
                answers.Answers.Enqueue(ModalResult.Yes);
                Assert.False(new ApplicationViewModel().CheckForBackup());
                Assert.Equal("kept", File.ReadAllText(database));
                Assert.False(Directory.Exists(backup));
                Assert.False(new ApplicationViewModel().CheckForBackup());
            }
            finally
            {
                Directory.Delete(root, true);
                settings.ClearAllSettings();
            }
        }
    }
}
