using System;
using System.IO;
using System.Linq;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Database.Model.Helpers.NhSession;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.UseCases.FirstStart;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class FirstStartTests
    {
        [Fact]
        public void SavesTheChosenLanguageAndFoldersAndMakesTheDatabaseAndTemplates()
        {
            var root = Path.Combine(Path.GetTempPath(), "first-start-" + Guid.NewGuid().ToString("N"));
            var data = Path.Combine(root, "data");
            var templates = Path.Combine(root, "templates");
            var output = Path.Combine(root, "reports");
            Directory.CreateDirectory(data);
            var settings = Settings.Instance;
            settings.ClearAllSettings();
            DatabaseServices.Register();
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            try
            {
                var model = new ApplicationFirstStartWithReportMainModel();
                model.InitializeContents(false);
                model.DirectoriesSettings["DataPath"].SelectedItem = data;
                model.DirectoriesSettings["ReportPath"].SelectedItem = templates;
                model.DirectoriesSettings["ReportOutputPath"].SelectedItem = output;
                var language = model.LanguagesSettingsContent.Languages.Last();
                model.LanguagesSettingsContent.SelectedLanguage = language;

                Assert.True(model.SaveSettings(false));

                settings.Proto = null;
                settings.Refresh();
                var database = Path.Combine(data, "su.db");
                Assert.Equal(language.Culture.Name, settings.Proto.CultureOptions.Culture);
                Assert.Equal(data, settings.Proto.SuCommunicationOptions.LastSelectedDataDirectory);
                Assert.Equal(database, settings.Proto.DatabaseOptions.LastSelectedDatabase);
                Assert.True(File.Exists(database));
                Assert.True(Directory.Exists(output));
                Assert.Equal("Standard.rtf", settings.Proto.ReportOptions.LastSelectedReportTemplate);
                Assert.True(File.Exists(Path.Combine(templates, "Standard.rtf")));
            }
            finally
            {
                ServiceAggregator.Get<ISmartUtilityDatabaseCacheService>().RemoveDataManagementLayer(Path.Combine(data, "su.db"));
                Directory.Delete(root, true);
                settings.ClearAllSettings();
                settings.Save();
            }
        }
    }
}
