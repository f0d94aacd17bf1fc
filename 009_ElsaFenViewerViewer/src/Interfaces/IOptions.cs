using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities;
using ElsaFen.Viewer.Viewer.Options;
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  /// <summary>
  /// User options for each view type, saved with SaveOptions.
  /// </summary>
  public interface IOptions
  {
    /// <summary>
    /// Each view type has its own option set, so changes to the spectrum options do not affect the
    /// time signal ones.
    /// </summary>
    CursorVisualOptions CursorVisualOptions { get; set; }

    BasicOptions BasicOptionsTimesignal { get; set; }

    BasicOptions BasicOptionsSpectrum { get; set; }

    BasicOptions BasicOptionsTrend { get; set; }

    CsvExportOptions CsvExportOptions { get; set; }

    GearMeshOptions GearMeshOptionsSpectrum { get; set; }

    HarmonicsOptions HarmonicsOptionsTimesignal { get; set; }

    HarmonicsOptions HarmonicsOptionsSpectrum { get; set; }

    HarmonicsWithSidebandsOptions HarmonicsWithSidebandsOptionsSpectrum { get; set; }

    ImageExportOptions ImageExportOptions { get; set; }

    RtfExportOptions RtfExportOptions { get; set; }

    SidebandOptions SidebandOptionsSpectrum { get; set; }

    SignalsOptions SignalsOptions { get; set; }

    SpeedOptions SpeedOptionsTimesignal { get; set; }

    SpeedOptions SpeedOptionsSpectrum { get; set; }

    TimeSignalImportOptions TimeSignalImportOptions { get; set; }

    ViewerOptions ViewerOptions { get; set; }

    SpectrumOptions SpectrumOptions { get; set; }

    StartupOptions StartupOptions { get; set; }

    /// <summary>
    /// Options for caching time signals.
    /// </summary>
    TimesignalCachingOptions TimesignalCachingOptions { get; set; }

    /// <summary>
    /// Gets or sets bearing favourite folders.
    /// </summary>
    List<string> FavoriteFolders { get; set; }

    /// <summary>
    /// This property contains the value of the popup settings menuitem "Editing -> Only display on JobLevel Treeview";
    /// It contains the value of the last sessions in our viewerProject. The valiues resp. the string repesent the path to the described trend.
    /// For example: "Plant/Machine/Position"
    /// It refers always to the first marked position in the treeview.
    /// </summary>
    Dictionary<string, bool> VisibleTrendsOnJobLevel { get; set; }

    /// <summary>
    /// Gets or sets ConnectionSettings to different IoTHubs.
    /// </summary>
    List<ConnectionSettings> IotHubConnections { get; set; }

    /// <summary>
    /// Gets or sets last used connection to IoTHub. 
    /// </summary>
    Guid LastIotHubConnection { get; set; }

    /// <summary>
    /// Gets or sets the last search strings. To be displayed as search proposals.
    /// </summary>
    List<string> LastSearchStrings { get; set; }
    /// <summary>
    /// Gets or sets ConnectionSettings to different IoTTicket environments.
    /// </summary>
    List<ConnectionSettings> IotTicketConnections { get; set; }

    /// <summary>
    /// Gets or sets last used connection to IoTHub ticket. 
    /// </summary>
    Guid LastIotTicketConnection { get; set; }


    /// <summary>
    /// Saves current options.
    /// </summary>
    void SaveOptions();
  }
}
