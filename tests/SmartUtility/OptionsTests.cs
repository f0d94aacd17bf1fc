using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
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
            var dialog = new OptionsMainViewViewModel { Model = new OptionMainModel() };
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
    }
}
