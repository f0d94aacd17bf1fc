using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using System;
using System.Collections.Generic;
using System.Reflection.Emit;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
    /// <summary>
    /// Provides frequency selection preview functions.
    /// </summary>
    public interface ISelectBearingFrequenciesView : ISelectFrequenciesView
    {
        /// <summary>
        /// Is raised of the user wants to add the current bearing to the favourites.
        /// </summary>
        event EventHandler AddToFavouriteButtonClick;

        /// <summary>
        /// Raised when the selected frequency item changes.
        /// </summary>
        event OnSelectionChanged SelectionChanged;

        /// <summary>
        /// Gets or sets a boolean indicating whether the bearing search / favourite buttons should be displayed or not.
        /// </summary>
        bool ShowBearingSearch { get; set; }

        /// <summary>
        /// Gets or sets all items in a tree bearing.
        /// </summary>
        List<FrequencyBandsModel> Objects { get; set; }
    }
}
