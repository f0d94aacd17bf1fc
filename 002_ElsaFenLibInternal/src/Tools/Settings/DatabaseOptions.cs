using System;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// Class DatabaseOptions.
  /// </summary>
  [ProtoContract()]
  public class DatabaseOptions
  {
    #region Fields

    /// <summary>
    /// The last selected database.
    /// </summary>
    [ProtoMember(2)]
    private String lastSelectedDatabase;

    /// <summary>
    /// The last selected databases.
    /// </summary>
    [ProtoMember(1)]
    private DirectoryList lastSelectedDatabases;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DatabaseOptions" /> class.
    /// </summary>
    public DatabaseOptions() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="DatabaseOptions" /> class.
    /// </summary>
    /// <param name="init">if set to <c>true</c> [initialize].</param>
    public DatabaseOptions(Boolean init)
    {
      if (init)
      {
        // LastSelectedDatabase is left null here. Unlike the list, it has no lazy default.
        LastSelectedDatabases = new DirectoryList();
      }
    }

    #endregion Constructors

    #region Properties
    /// <summary>
    /// Gets or sets the last selected database.
    /// </summary>
    /// <value>The last selected database.</value>
    public String LastSelectedDatabase
    {
      // May return null, unlike the other string settings, which fall back to an empty string.
      get { return lastSelectedDatabase; }
      set { lastSelectedDatabase = value; }
    }

    /// <summary>
    /// Gets or sets the last selected databases.
    /// </summary>
    /// <value>The last selected databases.</value>
    public DirectoryList LastSelectedDatabases
    {
      get { return lastSelectedDatabases ?? (lastSelectedDatabases = new DirectoryList()); }
      set { lastSelectedDatabases = value; }
    }
    #endregion Properties
  }
}
