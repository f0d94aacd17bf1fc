/*
 * Holds every persisted viewer setting in one protobuf contract, exposed as a lazily created
 * shared instance. Instance loads the binary settings file under the application data folder, or
 * builds init defaults when the file is missing or fails to load, and then deletes the bad file.
 * SaveOptions creates the folder if needed and writes the shared instance back, and the finalizer
 * calls it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ProtoBuf;
using ProtoBuf.Meta;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Serializer;

namespace ElsaFen.Viewer.Viewer.Options {
  [ProtoContract]
  public sealed class Options : IOptions {
    /// <summary>
    /// The APPDATA environment variable is used first, with the system application data folder as
    /// the fallback; it is declared first because the file names below read it, and static
    /// initialisers run in text order.
    /// </summary>
    public static readonly string AppData = Environment.GetEnvironmentVariable("APPDATA") ?? Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
    /// <summary>
    /// ".vshost" is removed from the process name, so name.vshost and name both use
    /// name.startup_lng and name-settings.bin.
    /// </summary>
    public static readonly string StartupFileName = Path.Combine(AppData, SubFolder, Process.GetCurrentProcess().ProcessName.Replace(".vshost", string.Empty) + ".startup_lng");
    internal static readonly string FullFileName = Path.Combine(AppData, SubFolder, Process.GetCurrentProcess().ProcessName.Replace(".vshost", string.Empty) + "-settings.bin");

    /// <summary>
    /// As a const it can be used by the initialisers above even though it is declared after them.
    /// </summary>
    private const string SubFolder = "Condition Monitoring";
    /// <summary>
    /// Stays null until the first Instance access or ResetToDefaults.
    /// </summary>
    private static Options optionsInstance;

    /// <summary>
    /// Builds a full default set: most sub-options get their init constructor, and all lists and
    /// the dictionary start empty so callers can add without null checks.
    /// </summary>
    public Options(bool init) {
      ViewerOptions = new ViewerOptions(init);
      BasicOptionsTimesignal = new BasicOptions(init);
      BasicOptionsSpectrum = new BasicOptions(init);
      BasicOptionsTrend = new BasicOptions(init);


      CsvExportOptions = new CsvExportOptions(init);

      GearMeshOptionsSpectrum = new GearMeshOptions(init);

      RtfExportOptions = new RtfExportOptions();
      ImageExportOptions = new ImageExportOptions(init);

      HarmonicsOptionsTimesignal = new HarmonicsOptions(init);
      HarmonicsOptionsSpectrum = new HarmonicsOptions(init);
      SidebandOptionsSpectrum = new SidebandOptions(init);
      HarmonicsWithSidebandsOptionsSpectrum = new HarmonicsWithSidebandsOptions(init);
      SpeedOptionsTimesignal = new SpeedOptions(init);
      SpeedOptionsSpectrum = new SpeedOptions(init);


      SignalsOptions = new SignalsOptions(init);


      TimeSignalImportOptions = new TimeSignalImportOptions();

      CursorVisualOptions = new CursorVisualOptions(init);


      History = new Histroy();


      TimesignalCachingOptions = new TimesignalCachingOptions(init);
      SpectrumOptions = new SpectrumOptions(init);
      StartupOptions = new StartupOptions(init);

      FavoriteFolders = new List<string>();
      LastSearchStrings = new List<string>();
      VisibleTrendsOnJobLevel = new Dictionary<string, bool>();

      IotHubConnections = new List<ConnectionSettings>();
      IotTicketConnections = new List<ConnectionSettings>();

      BearingDbOptions = new BearingDbOptions(init);
      AveragingOptions = new AveragingOptionsContainer();

      FilterHistory = new List<string>();
    }

    /// <summary>
    /// Builds empty sub-objects, so a loaded file overwrites only the members it contains and any
    /// absent member is still non-null; SpectrumOptions alone gets init defaults because it is
    /// never read from the file.
    /// </summary>
    public Options() {
      ViewerOptions = new ViewerOptions();
      BasicOptionsTimesignal = new BasicOptions();
      BasicOptionsSpectrum = new BasicOptions();
      BasicOptionsTrend = new BasicOptions();


      CsvExportOptions = new CsvExportOptions();

      GearMeshOptionsSpectrum = new GearMeshOptions();

      RtfExportOptions = new RtfExportOptions();
      ImageExportOptions = new ImageExportOptions();

      HarmonicsOptionsTimesignal = new HarmonicsOptions();
      HarmonicsOptionsSpectrum = new HarmonicsOptions();
      SidebandOptionsSpectrum = new SidebandOptions();
      HarmonicsWithSidebandsOptionsSpectrum = new HarmonicsWithSidebandsOptions();

      SpeedOptionsTimesignal = new SpeedOptions();
      SpeedOptionsSpectrum = new SpeedOptions();


      SignalsOptions = new SignalsOptions();

      TimeSignalImportOptions = new TimeSignalImportOptions();

      CursorVisualOptions = new CursorVisualOptions();
      History = new Histroy();

      TimesignalCachingOptions = new TimesignalCachingOptions();
      SpectrumOptions = new SpectrumOptions(true);
      StartupOptions = new StartupOptions();

      FavoriteFolders = new List<string>();
      LastSearchStrings = new List<string>();
      VisibleTrendsOnJobLevel = new Dictionary<string, bool>();

      IotHubConnections = new List<ConnectionSettings>();
      IotTicketConnections = new List<ConnectionSettings>();
      BearingDbOptions = new BearingDbOptions();
      AveragingOptions = new AveragingOptionsContainer();

      FilterHistory = new List<string>();
    }

    /// <summary>
    /// Saves when an Options object is collected, but SaveOptions writes the static shared
    /// instance, not necessarily this object.
    /// </summary>
    ~Options() {
      SaveOptions();
    }

    /// <summary>
    ///   returns the options
    ///   when called: creates default options if no options file exists
    ///   else: reads options file
    /// </summary>
    public static Options Instance {
      get {
        if (optionsInstance == null) {
          if (File.Exists(FullFileName)) {
            try
            {
              // FromStream sets optionsInstance itself.
              FromStream(FullFileName);
            }
            catch (Exception ex)
            {
              // An unreadable file is logged, replaced by defaults and deleted, so the next start
              // does not fail on it again.
              GlobalChangeDelegator.Instance.LogException(ex, "reading config file", true);
              optionsInstance = new Options(true);
              DeleteConfigFile();
            }
            
          }
            
          else
          {
            optionsInstance = new Options(true);
          }
          // Registers System.Drawing.Point with protobuf-net's default model as a contract of its
          // X and Y members; this runs in the same block as the first load.
          RuntimeTypeModel.Default.Add(typeof(Point), false).Add("X", "Y");
        }
        return optionsInstance;
      }
    }

    /// <summary>
    /// Member numbers identify fields in the stored file, so existing numbers must keep their
    /// meaning, and a new setting needs a number above 31.
    /// </summary>
    [ProtoMember(1)]
    public CursorVisualOptions CursorVisualOptions { get; set; }

    [ProtoMember(2)]
    public BasicOptions BasicOptionsTimesignal { get; set; }

    [ProtoMember(3)]
    public CsvExportOptions CsvExportOptions { get; set; }

    [ProtoMember(4)]
    public GearMeshOptions GearMeshOptionsSpectrum { get; set; }

    [ProtoMember(5)]
    public HarmonicsOptions HarmonicsOptionsTimesignal { get; set; }

    [ProtoMember(6)]
    public HarmonicsWithSidebandsOptions HarmonicsWithSidebandsOptionsSpectrum { get; set; }

    [ProtoMember(7)]
    public ImageExportOptions ImageExportOptions { get; set; }

    [ProtoMember(8)]
    public RtfExportOptions RtfExportOptions { get; set; }

    [ProtoMember(9)]
    public SidebandOptions SidebandOptionsSpectrum { get; set; }

    [ProtoMember(10)]
    public SignalsOptions SignalsOptions { get; set; }

    [ProtoMember(11)]
    public SpeedOptions SpeedOptionsTimesignal { get; set; }

    [ProtoMember(12)]
    public TimeSignalImportOptions TimeSignalImportOptions { get; set; }

    [ProtoMember(13)]
    public ViewerOptions ViewerOptions { get; set; }

    /// <summary>
    /// Has no ProtoMember, so it is never written to or read from the settings file and always
    /// holds what the constructor created.
    /// </summary>
    public SpectrumOptions SpectrumOptions { get; set; }

    [ProtoMember(14)]
    public List<string> FavoriteFolders { get; set; }


    [ProtoMember(15)]
    public Dictionary<string, bool> VisibleTrendsOnJobLevel { get; set; }


    [ProtoMember(16)]
    public List<ConnectionSettings> IotHubConnections { get; set; }

    [ProtoMember(17)]
    public Guid LastIotHubConnection { get; set; }


    [ProtoMember(18)]
    public List<string> LastSearchStrings { get; set; }

    [ProtoMember(19)]
    public StartupOptions StartupOptions { get; set; }

    [ProtoMember(20)]
    public Histroy History { get; set; }


    [ProtoMember(21)]
    public BasicOptions BasicOptionsSpectrum { get; set; }

    [ProtoMember(22)]
    public BasicOptions BasicOptionsTrend { get; set; }

    [ProtoMember(23)]
    public HarmonicsOptions HarmonicsOptionsSpectrum { get; set; }

    [ProtoMember(24)]
    public SpeedOptions SpeedOptionsSpectrum { get; set; }

    [ProtoMember(25)]
    public TimesignalCachingOptions TimesignalCachingOptions { get; set; }

    [ProtoMember(26)]
    public List<ConnectionSettings> IotTicketConnections { get; set; }

    [ProtoMember(27)]
    public Guid LastIotTicketConnection { get; set; }
    [ProtoMember(28)]
    public BearingDbOptions BearingDbOptions { get; set; }
    [ProtoMember(29)]
    public byte[] License { get; set; }

    [ProtoMember(30)]
    public List<string> FilterHistory { get; set; }
    [ProtoMember(31)]
    public AveragingOptionsContainer AveragingOptions { get; set; }

    /// <summary>
    /// File.Delete does not throw when the file is absent; any other failure is logged instead of
    /// propagated.
    /// </summary>
    public static void DeleteConfigFile() {
      try {
        File.Delete(FullFileName);
        GlobalChangeDelegator.Instance.Log(LoggerLevels.Debug, "Deleted config file");
      } catch (Exception ex) {
        GlobalChangeDelegator.Instance.LogException(ex, "program.cs", true);
      }
    }

    /// <summary>
    /// Replaces the shared instance without touching the file; references taken earlier from
    /// Instance still point to the old object.
    /// </summary>
    public static void ResetToDefaults() {
      optionsInstance = new Options(true);
    }

    /// <summary>
    ///   Save Options to File
    /// </summary>
    /// <param name="fileName"></param>
    public static void SaveToStream(string fileName) {
      BaseSerializer.SaveToProtoFile(fileName, optionsInstance);
    }

    /// <summary>
    ///   Read options from file
    /// </summary>
    /// <param name="fileName"></param>
    public static void FromStream(string fileName) {
      // Replaces the shared instance with the loaded object; read errors reach the caller, and
      // Instance relies on this to fall back to defaults.
      optionsInstance = BaseSerializer.LoadFromProtoFile<Options>(fileName);
    }

    /// <summary>
    ///   maintence jobs after deserialization
    /// </summary>
    [ProtoAfterDeserialization]
    public void OnDeserialize() {
      // protobuf-net calls this after filling the object, so the loaded cursor settings pass
      // through Verify before FromStream hands out the object.
      CursorVisualOptions.Verify();
    }

    public void SaveOptions() {
      try {
        if (!Directory.Exists(Path.Combine(AppData, SubFolder)))
          Directory.CreateDirectory(Path.Combine(AppData, SubFolder));
        SaveToStream(FullFileName);
      } catch (Exception ex) {
        // The exception is logged, not rethrown, because this also runs from the finalizer, where
        // an unhandled exception ends the process.
        GlobalChangeDelegator.Instance.LogException(ex, "Options Destructor", false);
      }
    }
  }
}
