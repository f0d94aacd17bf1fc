using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Services;
using ElsaFen.LibInternal.Communication.Services;
using ElsaFen.LibInternal.Globalization.Translation;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.MailboxRepository;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.LibVisual.Wpf.Interfaces;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.Options.Models;
using ElsaFen.SmartUtility.UseCases.Options.ViewModels;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class OptionsTests
    {
        [Fact]
        public void OkSavesEveryPageOnlyWhenTheShownPageIsValidAndThePagesReadTheValuesBack()
        {
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            var outputFolder = Path.Combine(Path.GetTempPath(), "options-" + Guid.NewGuid().ToString("N"));
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            var dialog = Dialog();
            var general = new OptionPageGeneralSettingsViewModel(dialog);
            var updateCheck = new OptionPageUpdateCheckSettingsViewModel(dialog);
            var report = new OptionPageReportSettingsViewModel(dialog);
            dialog.Pages.Add(general);
            dialog.Pages.Add(updateCheck);
            dialog.Pages.Add(report);
            dialog.CurrentPage = report;

            updateCheck.Model.UseProxyServer = true;
            updateCheck.Model.ProxyAddress = "127.0.0.1";
            updateCheck.Model.ProxyPort.Value = 70000;
            Assert.False(updateCheck.Model.ProxyPort.IsValid());
            updateCheck.Model.ProxyPort.Value = 3128;
            updateCheck.Model.SelectedInterval = updateCheck.Model.Intervals.Single(i => i.Interval == CheckForUpdatesInterval.Weekly);
            report.Model.LastSelectedReportOutputFolder = outputFolder;
            general.Model.DirectoriesSettingsContent.SelectedDataDirectory = outputFolder;

            dialog.OptionsOkCommand.Execute(null);
            Assert.Equal(8080, settings.Proto.CheckForUpdatesOptions.ProxyPort);

            Directory.CreateDirectory(outputFolder);
            try
            {
                dialog.OptionsOkCommand.Execute(null);
                settings.Proto = null;
                settings.Refresh();

                var updateCheckAgain = new OptionPageUpdateCheckSettingsViewModel(null).Model;
                Assert.True(updateCheckAgain.UseProxyServer);
                Assert.Equal("127.0.0.1", updateCheckAgain.ProxyAddress);
                Assert.Equal(3128, updateCheckAgain.ProxyPort.Value);
                Assert.Equal(CheckForUpdatesInterval.Weekly, updateCheckAgain.SelectedInterval.Interval);
                Assert.Equal(outputFolder, new OptionPageReportSettingsViewModel(null).Model.LastSelectedReportOutputFolder);
                Assert.Equal(outputFolder, new OptionPageGeneralSettingsViewModel(null).Model.DirectoriesSettingsContent.SelectedDataDirectory);
            }
            finally
            {
                Directory.Delete(outputFolder, true);
                settings.ClearAllSettings();
                settings.Save();
            }
        }

        /// <summary>
        /// OK on an invalid page saves nothing and keeps the dialog open; when the entry is then put
        /// right and the dialog closed another way, the stored settings are read again.
        /// </summary>
        [Fact]
        public void ClosingAnotherWayAfterOkOnAnInvalidPageReadsTheStoredSettingsAgain()
        {
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            settings.Save();
            var outputFolder = Path.Combine(Path.GetTempPath(), "options-" + Guid.NewGuid().ToString("N"));
            var dialog = Dialog();
            var report = Show(dialog, new OptionPageReportSettingsViewModel(dialog));
            report.Model.LastSelectedReportOutputFolder = outputFolder;
            dialog.OptionsOkCommand.Execute(null);

            Directory.CreateDirectory(outputFolder);
            try
            {
                // an edit held in memory only, as the mail import page makes them
                settings.Proto.CheckForUpdatesOptions.ProxyPort = 3128;
                var closing = new CancelEventArgs();
                dialog.OnModalWindowClosing(null, closing);
                Assert.False(closing.Cancel);
                dialog.OnModalWindowClosed(null, EventArgs.Empty);

                Assert.Equal(8080, settings.Proto.CheckForUpdatesOptions.ProxyPort);
            }
            finally
            {
                Directory.Delete(outputFolder, true);
                settings.ClearAllSettings();
                settings.Save();
            }
        }

        [Fact]
        public void LanguagePageSavesTheChosenLanguage()
        {
            var before = TranslationManager.Instance.CurrentLanguage;
            TranslationManager.Instance.CurrentLanguage = CultureInfo.InvariantCulture;
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            var dialog = Dialog();
            var page = Show(dialog, new OptionPageLanguageSettingsViewModel(dialog));
            var chosen = page.Model.SettingsContent.Languages.First(l => l.Culture.Name != settings.Proto.CultureOptions.Culture);
            page.Model.SettingsContent.SelectedLanguage = chosen;
            try
            {
                dialog.OptionsOkCommand.Execute(null);
                settings.Proto = null;
                settings.Refresh();

                Assert.Equal(chosen.Culture.Name, settings.Proto.CultureOptions.Culture);
                Assert.Equal(chosen.Culture.ThreeLetterISOLanguageName, new OptionPageLanguageSettingsViewModel(null).Model.SettingsContent.SelectedLanguage.Culture.ThreeLetterISOLanguageName);
            }
            finally
            {
                TranslationManager.Instance.CurrentLanguage = before;
                CultureInfo.DefaultThreadCurrentUICulture = null;
                settings.ClearAllSettings();
                settings.Save();
            }
        }

        [Fact]
        public void OkSavesTheCommunicationCredentialsAndMailImportPagesAndFreshPagesReadThemBack()
        {
            var root = EmailImportTests.OutlookAccount(out _, out _);
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            var rules = settings.Proto.MailSettings.MailImportRules;
            rules.Add(new MailImportRule { SourceMailboxFolderPath = "\\\\Account\\Inbox", DestinationMailboxFolderPath = "\\\\Account\\Gone" });
            rules.Add(new MailImportRule { SourceMailboxFolderPath = "\\\\Account\\Old" });
            settings.Proto.SmartCheckOptions.DeviceInformations.Add(new DeviceInformation { SerialNumber = "200070", Name = "Pump", User = "admin", Password = new CryptedString("admin123"), Secret = new CryptedString(string.Empty) });
            settings.Save();
            settings.Proto = null;
            settings.Refresh();
            ServiceAggregator.Add<IMessageLogger>(new LoggerService().GetLogger("OptionsTests"));
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
            var dialog = Dialog();
            var mailImport = Show(dialog, new OptionPageEmailImportSettingsViewModel(dialog));
            var communication = Show(dialog, new OptionPageCommunicationSettingsViewModel(dialog));
            var credentials = Show(dialog, new OptionPageUsernamePasswordSettingsViewModel(dialog));
            credentials.LoadedCommand.Execute(null);
            credentials.Model.UserName = credentials.Model.Password = credentials.Model.RepeatedPassword = string.Empty;
            dialog.OptionsOkCommand.Execute(null);
            Assert.Equal("admin", settings.Proto.SmartCheckOptions.DeviceInformations.Single().User);

            // Mono's WindowsBase refuses the null error objects that the communication and the
            // credentials pages' checks set on valid values, so OK is pressed on the mail import page.
            dialog.CurrentPage = mailImport;
            Assert.Equal(new[] { false, true }, mailImport.Rules.Select(r => r.SourceNotAvailable));
            Assert.True(mailImport.Rules[0].DestinationNotAvailable);
            mailImport.Rules[1].DeleteMe.Execute(null);
            communication.Model.MaxParallelFirmwareUpload.Value = 30;
            communication.Model.UdpPortConfigureSensor.Value = 19101;
            communication.Model.SearchInterval.Value = 90;
            credentials.Model.UserName = "service";
            credentials.Model.Password = credentials.Model.RepeatedPassword = "new-secret";
            credentials.Model.DecryptionPassword = "key";
            try
            {
                dialog.OptionsOkCommand.Execute(null);
                settings.Proto = null;
                settings.Refresh();

                Assert.Equal(90000, settings.Proto.UdpCommunicationOptions.SearchIntervalMs);
                var communicationAgain = new OptionPageCommunicationSettingsViewModel(null).Model;
                Assert.Equal(30, communicationAgain.MaxParallelFirmwareUpload.Value);
                Assert.Equal(19101, communicationAgain.UdpPortConfigureSensor.Value);
                Assert.Equal(90, communicationAgain.SearchInterval.Value);
                var credentialsAgain = new OptionPageUsernamePasswordSettingsViewModel(null);
                credentialsAgain.LoadedCommand.Execute(null);
                Assert.Equal(new[] { "service", "new-secret", "key" }, new[] { credentialsAgain.Model.UserName, credentialsAgain.Model.Password, credentialsAgain.Model.DecryptionPassword });
                credentialsAgain.Dispose();
                var database = Path.Combine(new ConfigurationHelper().GetContent(new DirectoriesSettingsContent()).SelectedDataDirectory, "su.db");
                var rule = new OptionPageEmailImportSettingsViewModel(null).Rules.Single();
                Assert.Equal("\\\\Account\\Inbox", rule.SourceMailboxFolderPath);
                Assert.Equal(database, rule.SelectedDatabaseEmail);
            }
            finally
            {
                credentials.Dispose();
                Directory.Delete(root, true);
                settings.ClearAllSettings();
                settings.Save();
            }
        }

        [Fact]
        public void SavedDevicesOfTheAddressSearchAreStillKnownAfterTheSettingsAreReadAgain()
        {
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            ServiceAggregator.Add<IMessageLogger>(new LoggerService().GetLogger("OptionsTests"));
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            ServiceAggregator.Add<IDeviceInformationService>(SuDeviceInformationService.DeviceInformationService);
            var communication = new OptionPageCommunicationSettingsViewModel(null).Model;
            communication.Devices.Add(new DeviceInformation { SerialNumber = "200073", Name = "Fan", Address = "127.0.0.1", Selected = true });
            try
            {
                communication.OnSaveDevices();
                settings.Save();
                settings.Proto = null;
                settings.Refresh();

                Assert.Equal("Fan", SuDeviceInformationService.DeviceInformationService.GetDeviceSpecificInformation("200073")?.Name);
            }
            finally
            {
                settings.ClearAllSettings();
                settings.Save();
            }
        }

        /// <summary>The options dialog, as the options controller makes it.</summary>
        private static OptionsMainViewViewModel Dialog() => new OptionsMainViewViewModel { Model = new OptionMainModel() };

        /// <summary>Adds the page to the dialog and shows it, so OK checks that page.</summary>
        private static T Show<T>(IWizardViewModelBase dialog, T page) where T : IWizardPageViewModelBase
        {
            dialog.Pages.Add(page);
            dialog.CurrentPage = page;
            return page;
        }
    }
}
