using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// What the diagrams' tool bars make of a measurement: other views (orbit, order spectrum,
    /// spectrogram) and computed signals (spectrum, demodulation).
    /// </summary>
    public class DiagramTests
    {
        [Fact]
        public void TimeSignalsShowAsOrbit()
        {
            using (var window = new MeasurementWindow(2))
            {
                ViewerWindow.Command(window.TimeSignals, StringResourceHelper.GetResourceString(DisplayTypes.Orbit) ?? DisplayTypes.Orbit.ToString());

                Assert.Equal(2, ViewerWindow.Shown(window.TimeSignals).OfType<OrbitSignal>().Count());
            }
        }

        [Fact]
        public void SpectraShowAsSpectrogram()
        {
            using (var window = new MeasurementWindow(2))
            {
                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Spectrogram2D));

                Assert.Equal(DisplayTypes.Spectrogram2D, window.Spectra.GetPlugin<ElsaFen.Viewer.Viewer.Plugins.PresenterPlugin>().SignalContainer.CurrentDisplayType);
            }
        }

        [Fact]
        public void SpectrumComputedFromTheTimeSignal()
        {
            using (var window = new MeasurementWindow())
            {
                int before = ViewerWindow.Find<Viewer<ISpectrum>>(window.Form).Sum(v => ViewerWindow.Shown(v).Count);
                ViewerWindow.Command(window.TimeSignals, "ViewerCalculateSpectrum");
                var form = Application.OpenForms.OfType<SpectrumSettingsForm>().Single();
                ViewerWindow.Find<Button>(form).Single(b => b.Name == "buttonCalculate").PerformClick();
                Application.DoEvents();

                Assert.Equal(before + 1, ViewerWindow.Find<Viewer<ISpectrum>>(window.Form).Sum(v => ViewerWindow.Shown(v).Count));
            }
        }

        [Fact]
        public void DemodulationComputedFromTheTimeSignal()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Command(window.TimeSignals, "ViewerCalculateDemodulation");
                var form = Application.OpenForms.OfType<DemodulationForm>().Single();
                ViewerWindow.Find<Button>(form).Single(b => b.Name == "buttonCalculate").PerformClick();
                Application.DoEvents();

                Assert.Contains(ViewerWindow.Find<Viewer<ITimeSignal>>(window.Form).SelectMany(v => ViewerWindow.Shown(v)), s => s.Guid.Contains("_demod"));
            }
        }

        [Fact]
        public void SpectraBecomeOrderSpectra()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.TypeTurningFrequency(window.Spectra, 25);
                ViewerWindow.Command(window.Spectra, "ViewerOrderForm");

                var orders = Assert.Single(ViewerWindow.Shown(window.Spectra).OfType<OrderSpectrum>());
                int peak = Enumerable.Range(1, orders.Count - 1).OrderByDescending(orders.YValue).First();
                Assert.InRange(orders.XValue(peak), 1.9, 2.1);
            }
        }
    }
}
