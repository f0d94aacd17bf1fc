/*
 * Extends IBaseData with a trend link, four alarm levels, sample rate and delta. Its calculators
 * return ValuesList results for gear mesh, harmonics, harmonics with sidebands, sidebands and
 * speed markers, starting from base and measure cursor values.
 */
using ElsaFen.Viewer.Viewer.Cursors;
using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  /// <summary>
  /// SignalItemInterface
  /// </summary>
  public interface ISignalItem : IBaseData
  {
    Guid AssociatedTrend { get; set; }

    double LowerPreAlarm { get; set; }

    double LowerMainAlarm { get; set; }

    double MainAlarm { get; set; }

    double PreAlarm { get; set; }

    /// <summary>
    /// Returns the DeltaX value of the signal
    /// </summary>
    double SampleRate { get; set; }

    double Delta { get; set; }

    /// <summary>
    /// Each of the five ValuesList calculators takes a neighbours count and a renderBase flag.
    /// </summary>
    ValuesList GetGearMesh(double baseCursor, double measureCursor, double deltaValue, int teethCount, int harmonics, int neighbours, double factor, bool renderBase);

    void ResetTurningFrequency();

    ValuesList GetHarmonics(double baseCursorValue, double measureCursorValue, double delta, int count,
        int neighbours, int subHarmonics, string baseFrequencyName, bool renderBase);

    ValuesList GetHarmonicsWithSideBands(double baseFrequency, double harmonicDelta, int harmonicCount, double measureCursor,
        int sideBandCount, int neighbours, int subHarmonics, bool renderBase);

    /// <summary>
    /// Returns an int count for the range between start and end.
    /// </summary>
    int GetSampleCountBetween(double start, double end);

    ValuesList GetSideBands(double baseFrequency, double measureCursor, int count, int neighbours, bool renderBase);

    ValuesList GetSpeed(double baseFrequency, double measureCursor, int count, int neighbours, bool renderBase);
  }
}
