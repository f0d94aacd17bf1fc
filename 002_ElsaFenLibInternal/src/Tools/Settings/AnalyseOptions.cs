using System;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Contains analyse settings.
  /// </summary>
  [ProtoContract()]
  public class AnalyseOptions
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="AnalyseOptions"/> class.
    /// </summary>
    public AnalyseOptions() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="AnalyseOptions"/> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> initialize all members.</param>
    public AnalyseOptions(bool init)
    {
      // The parameterless constructor is kept for protobuf-net, so deserialization does not
      // allocate members that the stream will overwrite.
      if (init)
      {
        DefaultConfigDirectories = new DirectoryList();
        DefaultDataDirectories = new DirectoryList();
        LastSelectedDataDirectories = new DirectoryList();
        AnalyseDataWizardSettings = new WelsavoObjectListViewSerializableSettings();
        ActionResultSettings = new ActionResultSettings();
      }
    }

    #endregion Constructors

    #region Fields

    /// <summary>
    /// The action result settings.
    /// </summary>
    [ProtoMember(4)]
    private ActionResultSettings actionResultSettings;

    /// <summary>
    /// The analyse data wizard settings
    /// </summary>
    [ProtoMember(3)]
    private WelsavoObjectListViewSerializableSettings analyseDataWizardSettings;

    /// <summary>
    /// The default configuration directories
    /// </summary>
    [ProtoMember(1)]
    private DirectoryList defaultConfigDirectories;

    /// <summary>
    /// The default data directories
    /// </summary>
    [ProtoMember(5)]
    private DirectoryList defaultDataDirectories;

    /// <summary>
    /// The last selected data directories
    /// </summary>
    [ProtoMember(2)]
    private DirectoryList lastSelectedDataDirectories;

    /// <summary>
    /// The last sort direction.
    /// </summary>
    [ProtoMember(7)]
    private Basics.Enumerations.SortDirection lastSortDirection;

    /// <summary>
    /// The last sorted column.
    /// </summary>
    [ProtoMember(6)]
    private string lastSortedColumn;

    #endregion Fields

    #region Properties

    /// <summary>
    /// Gets or sets the action result settings.
    /// </summary>
    /// <value>
    /// The action result settings.
    /// </value>
    public ActionResultSettings ActionResultSettings
    {
      // Lazy creation means a field missing from an older stored file reads as an empty object,
      // never null.
      get { return actionResultSettings ?? (actionResultSettings = new ActionResultSettings()); }
      set { actionResultSettings = value; }
    }

    /// <summary>
    /// Gets or sets the analyse data wizard settings.
    /// </summary>
    /// <value>
    /// The analyse data wizard settings.
    /// </value>
    public WelsavoObjectListViewSerializableSettings AnalyseDataWizardSettings
    {
      get { return analyseDataWizardSettings ?? (analyseDataWizardSettings = new WelsavoObjectListViewSerializableSettings()); }
      set { analyseDataWizardSettings = value; }
    }

    /// <summary>
    /// Gets or sets the list of default configuration directories.
    /// </summary>
    /// <value>
    /// The default configuration directories.
    /// </value>
    public DirectoryList DefaultConfigDirectories
    {
      get { return defaultConfigDirectories ?? (defaultConfigDirectories = new DirectoryList()); }
      set { defaultConfigDirectories = value; }
    }

    /// <summary>
    /// Gets or sets the list of default data directories.
    /// </summary>
    /// <value>
    /// The default data directories.
    /// </value>
    public DirectoryList DefaultDataDirectories
    {
      get { return defaultDataDirectories ?? (defaultDataDirectories = new DirectoryList()); }
      set { defaultDataDirectories = value; }
    }

    /// <summary>
    /// Gets or sets the list of last selected data directories.
    /// </summary>
    /// <value>
    /// The last selected data directories.
    /// </value>
    public DirectoryList LastSelectedDataDirectories
    {
      get { return lastSelectedDataDirectories ?? (lastSelectedDataDirectories = new DirectoryList()); }
      set { lastSelectedDataDirectories = value; }
    }

    /// <summary>
    /// Gets or sets the last sort direction.
    /// </summary>
    /// <value>
    /// The last sort direction.
    /// </value>
    public Basics.Enumerations.SortDirection LastSortDirection
    {
      get { return lastSortDirection; }
      set { lastSortDirection = value; }
    }

    /// <summary>
    /// Gets or sets the last sorted column.
    /// </summary>
    /// <value>
    /// The last sorted column.
    /// </value>
    public string LastSortedColumn
    {
      // A missing column name reads as an empty string rather than null.
      get { return lastSortedColumn ?? (lastSortedColumn = String.Empty); }
      set { lastSortedColumn = value; }
    }

    #endregion Properties
  }
}
