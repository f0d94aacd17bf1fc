using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
  /// <summary>
  /// ActionResultSettings contains the list view column widths of the action results.
  /// </summary>
  [ProtoContract()]
  public class ActionResultSettings
  {
    #region Properties

    /// <summary>
    /// Gets or sets the list view column widths.
    /// </summary>
    /// <value>The list view column widths.</value>
    [ProtoMember(1)]
    public int[] ListViewColumnWidths { get; set; }

    /// <summary>
    /// Gets or sets the list view column widths.
    /// </summary>
    /// <value>The list view column widths.</value>
    [ProtoMember(2)]
    public double[] ListViewColumnWidthsInDouble { get; set; }

    #endregion Properties
  }
}
