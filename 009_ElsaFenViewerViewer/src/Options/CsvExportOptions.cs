/*
 * Persisted CSV export settings: the bool constructor with true fills in defaults, while the
 * parameterless one leaves every property at its type default for deserialization to fill.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class CsvExportOptions
  {
    /// <summary>
    ///   sets default settings
    /// </summary>
    public CsvExportOptions()
    {
    }

    /// <summary>
    ///   options initializer
    /// </summary>
    public CsvExportOptions( bool init )
    {
      if( init )
      {
        // The defaults keep the settings, start with an empty rather than null last file name,
        // export the active signal and separate values with tabs.
        SaveSettings = true;
        LastExportFilename = string.Empty;
        UseActiveSignal = true;
        Delimiter = CsvDelimiter.Tab;
      }
    }

    [ProtoMember( 1 )]
    public bool SaveSettings { get; set; }

    [ProtoMember( 2 )]
    public string LastExportFilename { get; set; }

    [ProtoMember( 3 )]
    public bool UseActiveSignal { get; set; }

    [ProtoMember( 4 )]
    public CsvDelimiter Delimiter { get; set; }
  }
}
