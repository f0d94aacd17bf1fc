using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// Zoom, and the settings windows of a diagram: axes, frequency bands (bearings), camera and
    /// spectrogram.
    /// </summary>
    public class ViewSettingsTests
    {
        [Fact]
        public void ZoomInNarrowsTheTimeAxisAndFullUnzoomRestoresIt()
        {
            using (var window = new MeasurementWindow())
            {
                var axis = ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>().Single().CoordinateSystem.XAxis;
                double minimum = axis.Minimum, maximum = axis.Maximum;

                ViewerWindow.Command(window.TimeSignals, "ViewerZoomIn");
                Assert.True(axis.Minimum > minimum && axis.Maximum < maximum);
                ViewerWindow.Command(window.TimeSignals, "ViewerFullUnzoom");
                Assert.Equal(new[] { minimum, maximum }, new[] { axis.Minimum, axis.Maximum });
            }
        }

        [Fact]
        public void SettingsWindowsOfTheSpectraOpen()
        {
            using (var window = new MeasurementWindow(2))
            {
                ViewerWindow.Command(window.Spectra, "HintAxesSettings");
                ViewerWindow.Command(window.Spectra, "ViewerFrequencyBands");
                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Waterfall));
                ViewerWindow.Command(window.Spectra, "ViewerCameraSettings");
                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Spectrogram2D));
                ViewerWindow.Command(window.Spectra, "ViewerSpectrogramSettings");

                var shown = Application.OpenForms.Cast<Form>().Where(form => form.Visible).Select(form => form.GetType()).ToList();
                Assert.Contains(typeof(AxisSettingsForm), shown);
                Assert.Contains(typeof(FrequencyBandsControl), shown);
                Assert.Contains(typeof(CameraPropertiesForm), shown);
                Assert.Contains(typeof(SpectrogramPropertiesForm), shown);
            }
        }
    }
}
