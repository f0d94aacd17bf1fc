using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Class BearingBaseSearchViewSettings.
  /// </summary>
  [ProtoContract()]
  public class BearingBaseSearchViewSettings
  {
    #region Fields

    /// <summary>
    /// Backing field for <see cref="ListViewSettings"/>
    /// </summary>
    [ProtoMember(1)]
    private WelsavoObjectListViewSerializableSettings listViewSettings;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BearingBaseSearchViewSettings"/> class.
    /// </summary>
    public BearingBaseSearchViewSettings()
    {
      // protobuf-net does not run this constructor by default, so the getter's lazy fallback still
      // covers the null case.
      ListViewSettings = new WelsavoObjectListViewSerializableSettings();
    }
    #endregion
    #region Properties

    /// <summary>
    /// Gets or sets the list view settings.
    /// </summary>
    /// <value>
    /// The list view settings.
    /// </value>
    public WelsavoObjectListViewSerializableSettings ListViewSettings
    {
      get { return listViewSettings ?? (listViewSettings = new WelsavoObjectListViewSerializableSettings()); }
      set { listViewSettings = value; }
    }

    #endregion Properties

  }
}
