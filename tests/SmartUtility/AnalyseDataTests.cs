using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Services;
using ElsaFen.Tests.Viewer;
using Xunit;

namespace ElsaFen.Tests.SmartUtility
{
    public class AnalyseDataTests
    {
        /// <summary>
        /// Analyse data as the main window runs it: the service opens the selected database and
        /// the viewer helper shows its measurements in the viewer window.
        /// </summary>
        [Fact]
        public void AnalyseDataOpensTheViewerOnTheSelectedDatabase()
        {
            var database = ViewerDatabase.Create();
            ElsaFen.ViewerStart.Program.RegisterServices();
            ServiceAggregator.Add<IConfigurationHelper>(new ConfigurationHelper());
            Settings.Instance.Proto.DatabaseOptions.LastSelectedDatabase = database.File;
            var service = new AnalyseDataService();
            var viewer = new ViewerShowHelper();
            var texts = new List<string>();
            try
            {
                service.AnalyseData();
                var form = viewer.ViewerForm.Form;
                form.Shown += (sender, args) =>
                {
                    Application.DoEvents();
                    texts.AddRange(ViewerWindow.Find<TreeListView>(form).SelectMany(ViewerWindow.Models).Select(model => model.Text));
                    form.BeginInvoke(new System.Action(form.Close));
                };
                viewer.ShowDataInViewer(service.ViewerDatas);
            }
            finally
            {
                Settings.Instance.ClearAllSettings();
            }

            Assert.Contains("Pump - 00:07:5B:00:11:22", texts);
            Assert.Contains("RMS", texts);
        }
    }
}
