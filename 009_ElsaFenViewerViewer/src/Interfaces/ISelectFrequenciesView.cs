using BrightIdeasSoftware;
using System;
using System.Windows.Forms;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  /// <summary>
  /// Describes a view for selecting a bearing type.
  /// </summary>
  public interface ISelectFrequenciesView
  {
    /// <summary>
    /// Is raised if any item has been checked / unchecked in the tree list view.
    /// </summary>
    event ItemCheckedEventHandler ItemChecked;

    /// <summary>
    /// Is raised if the mouse moves out of the tree.
    /// </summary>
    event EventHandler TreeMouseLeave;

    /// <summary>
    /// Is raised if the mouse is moved [mouse down].
    /// </summary>
    event MouseEventHandler TreeMouseMove;

    /// <summary>
    /// Gets the tree viewer.
    /// </summary>
    TreeListView TreeListView { get; }
  }
}
