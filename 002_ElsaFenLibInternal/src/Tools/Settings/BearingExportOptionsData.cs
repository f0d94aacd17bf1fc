using System.Collections.Generic;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Class BearingExportOptionsData.
  /// </summary>
  [ProtoContract()]
  public class BearingExportOptionsData
  {
    #region Fields

    /// <summary>
    /// The config dir.
    /// </summary>
    [ProtoMember(2)]
    private string configDir;

    /// <summary>
    /// The directories.
    /// </summary>
    [ProtoMember(1)]
    private List<string> directories;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="BearingExportOptionsData"/> class.
    /// </summary>
    public BearingExportOptionsData() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="BearingExportOptionsData"/> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> sets all options to to defaults.</param>
    public BearingExportOptionsData(bool init)
    {
      // These defaults match what the lazy getters produce, so init only allocates the members
      // ahead of time.
      if (init)
      {
        Directories = new List<string>();
        ConfigDir = string.Empty;
      }
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the configuration dir.
    /// </summary>
    /// <value>The configuration dir.</value>
    public string ConfigDir
    {
      get { return configDir ?? (configDir = string.Empty); }
      set { configDir = value; }
    }

    /// <summary>
    /// Gets or sets the directories.
    /// </summary>
    /// <value>The directories.</value>
    public List<string> Directories
    {
      // A missing directory list reads as an empty list that is stored in the field, so additions
      // to it persist.
      get { return directories ?? (directories = new List<string>()); }
      set { directories = value; }
    }

    #endregion Properties
  }
}
