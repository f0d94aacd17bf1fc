using System;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  /// <summary>
  /// Provides frequency selection preview functions.
  /// </summary>
  public interface ISelectFavoriteBearignFrequenciesView : ISelectBearingFrequenciesView
  {
    /// <summary>
    /// Is raised of the user checks an bearing from the favorites.
    /// </summary>
    event EventHandler AddBearingButtonClick;
  }
}
