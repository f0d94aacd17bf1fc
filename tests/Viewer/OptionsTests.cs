using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;
using ViewerOptions = ElsaFen.Viewer.Viewer.Options.Options;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>The settings dialog (saved to the options file and read back) and the about window.</summary>
    public class OptionsTests
    {
        [Fact]
        public void DecimalPlacesSetInTheOptionsAreSavedAndReadBack()
        {
            int before = ViewerOptions.Instance.ViewerOptions.DecimalPlaces;
            try
            {
                using (var window = new MeasurementWindow())
                {
                    ViewerWindow.Answer((OptionsForm dialog) =>
                    {
                        ViewerWindow.Find<NumericUpDown>(dialog).Single(box => box.Name == "numericUpDownDecimalPlaces").Value = before + 1;
                        ViewerWindow.Click(dialog, DialogResult.OK);
                    });
                    ViewerWindow.Command(window.Spectra, "ViewerSettings");
                }

                ViewerOptions.FromStream((string)typeof(ViewerOptions).GetField("FullFileName", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
                Assert.Equal(before + 1, ViewerOptions.Instance.ViewerOptions.DecimalPlaces);
            }
            finally
            {
                ViewerOptions.Instance.ViewerOptions.DecimalPlaces = before;
                ViewerOptions.Instance.SaveOptions();
            }
        }

        [Fact]
        public void AboutTellsTheVersion()
        {
            using (var window = new MeasurementWindow())
            {
                string version = null;
                ViewerWindow.Answer((AboutForm dialog) =>
                {
                    version = ViewerWindow.Find<Label>(dialog).Single(label => label.Name == "labelVersion").Text;
                    dialog.Close();
                });
                ViewerWindow.Command(window.Spectra, "ViewerAbout");

                Assert.EndsWith(typeof(AboutForm).Assembly.GetName().Version.ToString(), version);
            }
        }
    }
}
