/*
 * Defines an enumerable, disposable collection of IBaseData signals that also carries display
 * state. That state covers allowed, default and current display types, cursor functions, drag
 * modes, Tripel minimum and maximum values, and original and new Y limits. It also declares steps
 * for preparing textures, setting up vertices and arranging comments. BeginUpdate and EndUpdate
 * are declared as a pair alongside IsUpdating.
 */
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Structs;
using System;
using System.Collections.Generic;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Interfaces
{
  public interface ISignalContainerBase : IEnumerable<IBaseData>, IDisposable
  {
    CursorFunction AllowedCursorFunctions { get; }

    LargeIcons LargeIcon { get; }

    DisplayTypes AllowedDisplayTypes { get; }

    DisplayTypes DefaultDisplayType { get; }

    DisplayTypes CurrentDisplayType { get; set; }

    DragMode AllowedDragModes { get; }

    SignalDescription DescriptionResourceName { get; }

    int Count { get; }

    Tripel MaximumValues { get; }

    int MaxLength { get; }

    Tripel MinimumValues { get; }

    int VisibleCount { get; }

    bool IsUpdating { get; }

    string OverviewText { get; }

    /// <summary>
    /// New and original Y limits are kept apart; ResetToOriginalValues is declared further down.
    /// </summary>
    double NewMaxY { get; }
    double NewMinY { get; }
    double OriginalMaxY { get; }

    double OriginalMinY { get; }

    IBaseData this[int index] { get; }

    void Add(IBaseData signal);

    /// <summary>
    /// Takes the concrete SignalContainerBase class rather than this interface, so only that class
    /// or a subclass can be passed.
    /// </summary>
    void AddRange(SignalContainers.SignalContainerBase signals);

    bool CheckAllTheSameUnits();

    void Clear();

    void SortByTimeStamp();

    bool Contains(IBaseData baseData);

    bool ContainsGuid(string guid);

    void FillWithSampleData();

    void FillWithSampleData(int count);

    IBaseData GetFirstVisibleSignal();

    void ComputeScaleAndTranslation();

    Tripel GetNormalizeFactors(Logarithm log);

    /// <summary>
    /// Returns the concrete class, not this interface.
    /// </summary>
    SignalContainers.SignalContainerBase NewInstance();

    void PrepareTextures();

    bool CheckAllowDisplayTypeChange(DisplayTypes type);

    void RearrangeAllComments(float topOffset, int width, int height);

    void Render(string guid);

    /// <summary>
    /// Takes a new minimum and maximum and returns a bool.
    /// </summary>
    bool RefreshData(double newMinimum, double newMaximum);

    bool CheckCanIntegrateAnySignal(bool once);

    bool CheckCanDifferentiateAnySignal(bool once);

    bool CheckCanCreateOrderSpectrums(bool once);

    void UpdateAllMinMax();

    void Remove(IBaseData baseData);

    void ResetToOriginalValues();

    void BeginUpdate();

    void EndUpdate();

    void UpdateColorIndexes();

    /// <summary>
    /// Vertices depend on both the display type and the logarithm setting passed here.
    /// </summary>
    void SetupVertices(DisplayTypes displayType, Logarithm logarithm);
  }
}
