using System;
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
                var spectra = ViewerWindow.Shown(window.Spectra);
                var peaks = spectra.Select(s => Peak(s, s.YValue)).ToList();
                ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(DisplayTypes.Spectrogram2D));

                Assert.Equal(peaks, spectra.Select(s => Peak(s, s.ZValue)));
                Assert.Equal(spectra.Select(s => s.MeasureTime.ToOADate()), spectra.Select(s => s.YValue(0)));
            }
        }

        [Fact]
        public void SpectrumComputedFromTheTimeSignal()
        {
            double line = 20 * ViewerDatabase.SampleRate / ViewerDatabase.SampleCount;
            using (var window = new MeasurementWindow(1, ViewerDatabase.Create(t => Math.Sin(2 * Math.PI * line * t))))
            {
                var signal = ViewerWindow.Shown(window.TimeSignals).Single();
                var before = ViewerWindow.Find<Viewer<ISpectrum>>(window.Form).SelectMany(v => ViewerWindow.Shown(v)).ToList();
                ViewerWindow.Command(window.TimeSignals, "ViewerCalculateSpectrum");
                var form = Application.OpenForms.OfType<SpectrumSettingsForm>().Single();
                ViewerWindow.Find<Button>(form).Single(b => b.Name == "buttonCalculate").PerformClick();
                Application.DoEvents();

                var spectrum = ViewerWindow.Find<Viewer<ISpectrum>>(window.Form).SelectMany(v => ViewerWindow.Shown(v)).Except(before).Single();
                var peak = Peak(spectrum, spectrum.YValue);
                Assert.Equal(line, peak.Item1, 6);
                Assert.Equal(Amplitude(signal, line), peak.Item2, 2);
            }
        }

        [Fact]
        public void DemodulationComputedFromTheTimeSignal()
        {
            const double Carrier = 2500, Modulation = 50;
            using (var window = new MeasurementWindow(1, ViewerDatabase.Create(t => (1 + 0.5 * Math.Sin(2 * Math.PI * Modulation * t)) * Math.Sin(2 * Math.PI * Carrier * t))))
            {
                double carrier = Amplitude(ViewerWindow.Shown(window.TimeSignals).Single(), Carrier);
                ViewerWindow.Command(window.TimeSignals, "ViewerCalculateDemodulation");
                var form = Application.OpenForms.OfType<DemodulationForm>().Single();
                ViewerWindow.Find<Button>(form).Single(b => b.Name == "buttonCalculate").PerformClick();
                Application.DoEvents();

                var envelope = ViewerWindow.Find<Viewer<ITimeSignal>>(window.Form).SelectMany(v => ViewerWindow.Shown(v)).Single(s => s.SignalType == SignalType.DemodulatedTimesignal);
                Assert.InRange(Enumerable.Range(0, envelope.Count).Average(envelope.YValue) / carrier, 0.95, 1.05);
                Assert.InRange(Amplitude(envelope, Modulation) / carrier, 0.45, 0.55);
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
                Assert.InRange(Peak(orders, orders.YValue).Item1, 1.9, 2.1);
            }
        }

        [Fact]
        public void OrderSpectrumTurnsBackIntoItsFrequencies()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.TypeTurningFrequency(window.Spectra, 25);
                ViewerWindow.Command(window.Spectra, "ViewerOrderForm");

                var orders = Assert.Single(ViewerWindow.Shown(window.Spectra).OfType<OrderSpectrum>());
                var frequencies = orders.ToFrequencySpectrum();
                Assert.InRange(Peak(frequencies, frequencies.YValue).Item1, 47.5, 52.5);
            }
        }

        /// <summary>Where a signal's <paramref name="amplitude"/> is highest (past the first value): x and amplitude.</summary>
        internal static Tuple<double, double> Peak(IBaseData signal, Func<int, double> amplitude)
        {
            int peak = Enumerable.Range(1, signal.Count - 1).OrderByDescending(amplitude).First();
            return Tuple.Create(signal.XValue(peak), amplitude(peak));
        }

        /// <summary>The amplitude of a signal's component at a frequency (Hz), its mean taken away.</summary>
        private static double Amplitude(IBaseData signal, double frequency)
        {
            double mean = Enumerable.Range(0, signal.Count).Average(signal.YValue);
            double re = Enumerable.Range(0, signal.Count).Sum(i => (signal.YValue(i) - mean) * Math.Cos(2 * Math.PI * frequency * signal.XValue(i)));
            double im = Enumerable.Range(0, signal.Count).Sum(i => (signal.YValue(i) - mean) * Math.Sin(2 * Math.PI * frequency * signal.XValue(i)));
            return 2 * Math.Sqrt(re * re + im * im) / signal.Count;
        }
    }
}
