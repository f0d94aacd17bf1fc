using System;
using System.IO;
using System.Reflection;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Controllers;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.Common.ViewModels;
using ElsaFen.SmartUtility.UseCases.Report.ViewModels;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.Reports
{
    /// <summary>
    /// The report wizard's settings and templates, as the program's pages and dialogs keep them.
    /// </summary>
    public class ReportWizardTests : IDisposable
    {
        private readonly string folder = DatabaseServices.NewFolder();

        public ReportWizardTests()
        {
            Settings.Instance.ClearAllSettings();
        }

        public void Dispose()
        {
            Settings.Instance.ClearAllSettings();
            Settings.Instance.Save();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void OutputPageChoicesAreSavedWhenTheWizardFinishesAndReadBack()
        {
            var controller = new ReportController();
            controller.GlobalSettings = Settings.Instance.Proto.ReportOptions.DeepCopy();
            var page = new ReportPageOutputFolderViewModel(null);
            page.Model.ReportOptions = controller.GlobalSettings;
            page.BeforeShow();
            page.Model.ReportOutputFolder = folder;
            page.Model.TimeRangeMethod = SetTimeRangeMethod.SetTimeRange;
            page.Model.TimeSpawnType = TimeRangeType.Week;
            page.Model.TimeRangeSize = 2;
            page.Model.JoinDevicesToCommonReport = false;
            page.Model.ZipReport = true;
            page.Model.EndDate = new DateTime(2024, 5, 1, 8, 30, 0);
            page.Save();
            Assert.Equal(new DateTime(2024, 5, 1, 23, 59, 59), controller.GlobalSettings.EndDate);

            typeof(ReportController).GetMethod("FinishWizzard", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controller, null);
            Settings.Instance.Proto = null;
            Settings.Instance.Refresh();

            var again = new ReportPageOutputFolderViewModel(null);
            again.Model.ReportOptions = Settings.Instance.Proto.ReportOptions;
            again.BeforeShow();
            Assert.Equal(SetTimeRangeMethod.SetTimeRange, again.Model.TimeRangeMethod);
            Assert.Equal(TimeRangeType.Week, again.Model.TimeSpawnType);
            Assert.Equal(2, again.Model.TimeRangeSize);
            Assert.False(again.Model.JoinDevicesToCommonReport);
            Assert.True(again.Model.ZipReport);
        }

        [Fact]
        public void RenamedTemplateKeepsItsPlaceAsChosenAndStandardTemplate()
        {
            File.WriteAllText(Path.Combine(folder, "Standard.rtf"), "{\\rtf1 standard}");
            File.WriteAllText(Path.Combine(folder, "Other.rtf"), "{\\rtf1 other}");
            var options = Settings.Instance.Proto.ReportOptions;
            options.LastSelectedTemplateFolder = folder;
            options.LastSelectedReportTemplate = options.StandardTemplate = "Standard.rtf";
            var dialog = new DialogRenameReportTemplateViewModel { TemplateFolder = folder, TemplateNamePartial = "Standard.rtf" };
            dialog.LoadedCommand.Execute(null);

            dialog.Model.CurrentTemplateNamePartial = "Other";
            dialog.RenameTemplateCommand.Execute(null);
            Assert.NotNull(dialog.Model.WrongTemplateName);
            Assert.True(File.Exists(Path.Combine(folder, "Standard.rtf")));

            dialog.Model.CurrentTemplateNamePartial = "Plant";
            dialog.RenameTemplateCommand.Execute(null);

            Assert.Equal("Plant.rtf", dialog.TemplateNamePartial);
            Assert.Equal("{\\rtf1 standard}", File.ReadAllText(Path.Combine(folder, "Plant.rtf")));
            Assert.False(File.Exists(Path.Combine(folder, "Standard.rtf")));
            Assert.Equal("Plant.rtf", options.LastSelectedReportTemplate);
            Assert.Equal("Plant.rtf", options.StandardTemplate);
        }

        [Fact]
        public void NewTemplateIsACopyOfTheChosenOneUnderAFreeName()
        {
            File.WriteAllText(Path.Combine(folder, "Standard.rtf"), "{\\rtf1 standard}");
            File.WriteAllText(Path.Combine(folder, "Standard (1).rtf"), "{\\rtf1 first copy}");
            var page = new ManageTemplatesViewModel(null, null, "Templates", string.Empty);
            page.Model.ReportOptions = new ReportOptions(true) { LastSelectedTemplateFolder = folder, LastSelectedReportTemplate = "Standard.rtf" };
            page.Model.InitializeData();

            page.NewFromTemplateCommand.Execute(null);

            Assert.Equal("Standard (2).rtf", page.Model.LastSelectedReportTemplate);
            Assert.Equal("{\\rtf1 standard}", File.ReadAllText(Path.Combine(folder, "Standard (2).rtf")));
            Assert.Equal(new[] { "Standard (1).rtf", "Standard (2).rtf", "Standard.rtf" }, page.Model.ReportTemplatesList);
        }
    }
}
