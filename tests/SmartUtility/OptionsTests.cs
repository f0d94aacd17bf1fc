using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings;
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
            var dialog = new OptionsMainViewViewModel { Model = new OptionMainModel() };
            var updateCheck = new OptionPageUpdateCheckSettingsViewModel(dialog);
            var report = new OptionPageReportSettingsViewModel(dialog);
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
