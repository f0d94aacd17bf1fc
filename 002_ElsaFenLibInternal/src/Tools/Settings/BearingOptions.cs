using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Class BearingOptions.
  /// </summary>
  [ProtoContract()]
  public class BearingOptions
  {
   
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BearingOptions"/> class.
    /// </summary>
    public BearingOptions()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BearingOptions"/> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> initialize all members.</param>
    public BearingOptions(bool init)
    {
      // Unlike the other settings classes, these auto-properties have no lazy fallback. After
      // deserialization they stay null if the stream lacked them.
      if (init)
      {
        BearingBaseSearchViewSettings = new BearingBaseSearchViewSettings();
        BearingExportOptions = new BearingExportOptionsData();
      }
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the settings for the bearing base search view.
    /// </summary>
    /// <value> The settings for the bearing base search view. </value>
    [ProtoMember(1)]
    public BearingBaseSearchViewSettings BearingBaseSearchViewSettings { get; set; }
    
    /// <summary>
    /// Gets or sets the settings for bearing export dialog.
    /// </summary>
    /// <value> The settings for bearing export dialog. </value>
    [ProtoMember(2)]
    public BearingExportOptionsData BearingExportOptions { get; set; }
    
    #endregion Properties
  }
}
