using System.Linq;
using ElsaFen.Viewer.Viewer.Interfaces;
using Xunit;

namespace ElsaFen.Tests.Viewer
{
    public class DatabasePageTests
    {
        [Fact]
        public void CharacteristicValueShowsItsTrendAndASelectedMeasurementItsSignalAndSpectrum()
        {
            using (var window = new MeasurementWindow())
            {
                Assert.Equal(window.Database.Times, window.Grid.Signals.Select(s => s.TimeStamp).OrderBy(t => t));
                Assert.Equal(3, Assert.Single(ViewerWindow.Shown(window.Trends).OfType<ITrend>()).Count);

                var signal = Assert.Single(ViewerWindow.Shown(window.TimeSignals).OfType<ITimeSignal>());
                Assert.Equal(ViewerDatabase.SampleCount, signal.Count);
                var spectrum = Assert.Single(ViewerWindow.Shown(window.Spectra).OfType<ISpectrum>());
                int peak = Enumerable.Range(1, spectrum.Count - 1).OrderByDescending(spectrum.YValue).First();
                Assert.InRange(spectrum.XValue(peak), ViewerDatabase.SineFrequency - 3, ViewerDatabase.SineFrequency + 3);
            }
        }
    }
}
