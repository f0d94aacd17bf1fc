using System.Drawing;
using System.IO;
using System.Linq;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.Tests.Database;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>The export menu of a diagram: CSV, RTF and image files, named in the export dialog.</summary>
    public class ExportTests
    {
        [Fact]
        public void TimeSignalExportsToCsvRtfAndImageFiles()
        {
            string folder = DatabaseServices.NewFolder();
            using (var window = new MeasurementWindow())
            {
                Export<CsvExportSelectionControl>(window, "ViewerSaveCsvToFile", Path.Combine(folder, "signal.csv"));
                Export<RtfExportOptionsControl>(window, "ViewerSaveRtfToFile", Path.Combine(folder, "signal.rtf"));
                Export<ImageExportOptionsControl>(window, "ViewerSaveImageToFile", Path.Combine(folder, "signal.png"));
            }

            string[] csv = File.ReadAllLines(Path.Combine(folder, "signal.csv"));
            Assert.True(csv.Length >= ViewerDatabase.SampleCount, "rows: " + csv.Length);
            Assert.StartsWith(@"{\rtf", File.ReadAllText(Path.Combine(folder, "signal.rtf")));
            using (var image = new Bitmap(Path.Combine(folder, "signal.png")))
            {
                Assert.True(image.Width > 0 && image.Height > 0);
            }
        }

        [Fact]
        public void RtfExportAppendsTheRtfExtensionToANameWithoutOne()
        {
            string folder = DatabaseServices.NewFolder();
            using (var window = new MeasurementWindow())
            {
                Export<RtfExportOptionsControl>(window, "ViewerSaveRtfToFile", Path.Combine(folder, "signal"));
            }

            Assert.True(File.Exists(Path.Combine(folder, "signal.rtf")));
        }

        private static void Export<T>(MeasurementWindow window, string command, string file) where T : ExportControlBase
        {
            ViewerWindow.Answer((T dialog) =>
            {
                dialog.Filename = file;
                ViewerWindow.Click(dialog, System.Windows.Forms.DialogResult.OK);
            });
            ViewerWindow.Command(window.TimeSignals, command);
        }
    }
}
