using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using OpenTK.Graphics.OpenGL;
using System;
using System.Collections.Generic;
using BrightIdeasSoftware;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.InterOp.ViewerBase.Interfaces
{
    /// <summary>
    /// Grid control interface.
    /// </summary>
    public interface IGridControl : IDisposable
    {
        /// <summary>
        /// Occurs when [on delete time signals click].
        /// </summary>
        event EventHandler OnDeleteTimeSignalsClick;

        /// <summary>
        /// Gets the selected signal.
        /// </summary>
        /// <value>
        /// The selected signal.
        /// </value>
        LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend SelectedSignal { get; }

        /// <summary>
        /// Gets the selected signals.
        /// </summary>
        /// <value>
        /// The selected signals.
        /// </value>
        List<LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend> SelectedSignals { get; }

        /// <summary>
        /// Gets the signals.
        /// </summary>
        /// <value>
        /// The signals.
        /// </value>
        List<LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend> Signals { get; }

        /// <summary>
        /// Gets the signal load options.
        /// </summary>
        /// <value>The signal load options.</value>
        List<LibInternal.Basics.Enumerations.Viewer.SignalType> SignalLoadOptions { get; }
        
        /// <summary>
        /// Trend speed source changed callback
        /// </summary>
        Func<NavigationTreeModel, Dictionary<DateTime, double>> SpeedSourceChanged { get; set; }

        /// <summary>
        /// Gets or sets the get trends.
        /// </summary>
        /// <value>The get trends.</value>
        Func<Tuple<List<ITrend>, string>> GetTrends { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IGridControl" /> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool Enabled { get; set; }
        
        /// <summary>
        /// Gets or sets the selection changed.
        /// </summary>
        /// <value>
        /// The selection changed.
        /// </value>
        Action SelectionChanged { get; set; }

        /// <summary>
        /// Gets or sets the highlight.
        /// </summary>
        /// <value>
        /// The highlight.
        /// </value>
        Action<ITimeSignal, ISpectrum> Highlight { get; set; }

        /// <summary>
        /// Gets or sets the grid hovered.
        /// </summary>
        /// <value>The grid hovered.</value>
        GridHoverDelegate GridHovered { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [optime].
        /// </summary>
        /// <value>
        /// <c>true</c> if [optime]; otherwise, <c>false</c>.
        /// </value>
        bool Optime { get; set; }

        /// <summary>
        /// Determines whether to show signal selection checkboxes or not.
        /// </summary>
        /// <value><c>true</c> if [show signal selection]; otherwise, <c>false</c>.</value>
        bool ShowSignalSelection { get; set; }

        /// <summary>
        /// Sets the signals.
        /// </summary>
        /// <param name="objects">The objects.</param>
        /// <param name="jobGuid">Jobguid for ordering properly.</param>
        void SetSignals(List<LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend> objects, string jobGuid);

        /// <summary>
        /// Sets the turning frequency sources.
        /// </summary>
        /// <param name="turningFrequencySources">The navigation tree model.</param>
        void SetTurningFrequencySources(NavigationTreeModel turningFrequencySources);
        
        /// <summary>
        /// Adds to GUID cache.
        /// </summary>
        /// <param name="item">The item.</param>
        void AddToGuidCache(ISignalItem item);

        /// <summary>
        /// Removes from GUID cache.
        /// </summary>
        /// <param name="signals">The signals.</param>
        void RemoveFromGuidCache(List<IBaseData> signals);

         /// <summary>
        /// Removes from the GUID cache.
        /// </summary>
        /// <param name="item">The item.</param>
        void RemoveFromGuidCache(ISignalItem item);

        /// <summary>
        /// Clears the objects.
        /// </summary>
        void ClearObjects();

        /// <summary>
        /// Invalidates this instance.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Builds the list.
        /// </summary>
        /// <param name="keepState">if set to <c>true</c> [keep state].</param>
        void BuildList(bool keepState);
        
        /// <summary>
        /// Updates the loaded status.
        /// </summary>
        /// <param name="item">The item.</param>
        void UpdateLoadedStatus(LibInternal.Tools.Persistence.Helpers.TimesignalsFromTrend item);

        /// <summary>
        /// Sets the visibility for grid columns.
        /// </summary>
        /// <param name="model">list of declared columns</param>
        void SetFilterModel(List<ComboBoxItemBase> model);

        /// <summary>
        /// Sets the load model.
        /// </summary>
        /// <param name="model">The model.</param>
        void SetLoadModel(List<ComboBoxItemBase> model);
    }
}
