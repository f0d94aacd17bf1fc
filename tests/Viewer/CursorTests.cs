using System;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    /// <summary>
    /// The spectrum's cursors and what the tool bar tells of a signal: each cursor function's
    /// result in the cursor form, the highest peaks and the signal's properties.
    /// </summary>
    public class CursorTests
    {
        [Fact]
        public void EachCursorFunctionFillsItsPageOfTheCursorForm()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.TypeTurningFrequency(window.Spectra, 25);
                ViewerWindow.Command(window.Spectra, "ViewerCursors");
                var functions = new[] { CursorFunction.Harmonics, CursorFunction.Sidebands, CursorFunction.GearMesh, CursorFunction.Speed };
                foreach (CursorFunction function in new[] { CursorFunction.MoreOptions }.Concat(functions))
                {
                    ViewerWindow.Command(window.Spectra, StringResourceHelper.GetResourceString(function) ?? function.ToString());
                }

                var pages = ViewerWindow.Find<RichTextBox>(Application.OpenForms.OfType<CursorForm>().Single()).ToDictionary(box => box.Name, box => box.Text);
                foreach (string page in new[] { "richTextBoxHarmonics", "richTextBoxSidebands", "richTextBoxGearMesh", "richTextBoxSpeed" })
                {
                    Assert.Contains("[1500.000 rpm / 25.000 Hz]", pages[page]);
                }

                Assert.Contains("Sideband 4", pages["richTextBoxSidebands"]);
                Assert.Equal(string.Empty, pages["richTextBoxHarmonicsWithSidebands"]);
            }
        }

        [Fact]
        public void HighestPeaksAndPropertiesOfTheSpectrum()
        {
            using (var window = new MeasurementWindow())
            {
                ViewerWindow.Command(window.Spectra, "ViewerHighestPeaks");
                ViewerWindow.Command(window.Spectra, "ViewerProperties");

                string peaks = ViewerWindow.Find<RichTextBox>(Application.OpenForms.OfType<HighestPeaks>().Single()).Single().Text;
                Assert.Equal(10, Enumerable.Range(1, 10).Count(n => peaks.Contains("Peak " + n)));
                string properties = ViewerWindow.Find<RichTextBox>(Application.OpenForms.OfType<SignalProperties>().Single()).Single().Text;
                Assert.Contains("Sample rate 10 kHz", properties);
                Assert.Contains("RMS", properties);
            }
        }

        [Fact]
        public void CursorAtTheSpectrumsEndCannotMovePastItInAWiderAxis()
        {
            using (var window = new MeasurementWindow())
            {
                var spectrum = Assert.Single(ViewerWindow.Shown(window.Spectra).OfType<ISpectrum>());
                var cursor = new MeasureCursor(window.Spectra);
                cursor.SetSignal(spectrum);
                cursor.Values = spectrum.Interpolate(spectrum.MaxX);
                // The axis widened as a wider spectrum of the same unit widens it.
                spectrum.CoordinateSystem.XAxis.NormalizedMaximum = 2 * spectrum.MaxX;

                Assert.False(cursor.CanMove(spectrum.MaxX / 2));
                Assert.True(cursor.CanMove(-spectrum.MaxX / 2));
            }
        }

        [Fact]
        public void RmsOfABlackmanHarrisSpectrumIsTheRmsOfItsSine()
        {
            const int count = 1024;
            var signal = new TimeSignal
            {
                SampleRate = count,
                Delta = 1.0 / count,
                XValues = Enumerable.Range(0, count).Select(i => (double)i / count).ToArray(),
                YValues = Enumerable.Range(0, count).Select(i => Math.Sin(2 * Math.PI * 64 * i / count)).ToArray()
            };

            var spectrum = signal.CalculateSpectrum(FftWindowType.BlackmanHarris);

            Assert.Equal(Math.Sqrt(0.5), spectrum.GetRmsValue(0, count / 2, false), 3);
        }
    }
}
