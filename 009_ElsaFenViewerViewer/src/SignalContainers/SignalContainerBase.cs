using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UpdatableClasses;

namespace ElsaFen.Viewer.Viewer.SignalContainers
{
    /// <summary>
    /// The signals of one coordinate system. It keeps the range shared by all signals (the
    /// minimum and maximum of their ranges) and builds their vertices in that range. Changes made
    /// between BeginUpdate and EndUpdate recompute the range once, at EndUpdate.
    /// </summary>
    public abstract class SignalContainerBase : UpdatableClass, ISignalContainerBase
    {
        protected SignalContainerBase()
        {
            SignalList = new List<IBaseData>();
        }

        #region What the container allows

        public virtual CursorFunction AllowedCursorFunctions => CursorFunction.Basic;

        public abstract LargeIcons LargeIcon { get; }

        public abstract DisplayTypes AllowedDisplayTypes { get; }

        public abstract DisplayTypes DefaultDisplayType { get; }

        public virtual DragMode AllowedDragModes => DragMode.Free | DragMode.NearestSample | DragMode.NearestPeak | DragMode.Tenths | DragMode.Hundredths;

        public abstract SignalDescription DescriptionResourceName { get; }

        /// <summary>
        /// Whether the container can be shown in the given display type; by default any allowed one.
        /// </summary>
        public virtual bool CheckAllowDisplayTypeChange(DisplayTypes type)
        {
            return (AllowedDisplayTypes & type) == type;
        }

        #endregion

        #region Signals

        protected List<IBaseData> SignalList { get; }

        public DisplayTypes CurrentDisplayType { get; set; }

        public int Count => SignalList.Count;

        public int VisibleCount => SignalList.Count(s => s.Visible);

        /// <summary>
        /// Length of the longest signal.
        /// </summary>
        public int MaxLength => SignalList.Count == 0 ? 0 : SignalList.Max(s => s.Count);

        public IBaseData this[int index] => SignalList[index];

        public string OverviewText => string.Join(Environment.NewLine, SignalList.Select(s => s.CombinedName));

        public virtual void Add(IBaseData signal)
        {
            SignalList.Add(signal);
            if (!IsUpdating)
            {
                UpdateAllMinMax();
            }
        }

        public virtual void AddRange(SignalContainerBase signals)
        {
            BeginUpdate();
            foreach (var signal in signals)
            {
                Add(signal);
            }

            EndUpdate();
        }

        public void Remove(IBaseData baseData)
        {
            SignalList.Remove(baseData);
            if (!IsUpdating)
            {
                UpdateAllMinMax();
            }
        }

        public void Clear()
        {
            SignalList.Clear();
            UpdateAllMinMax();
        }

        public bool Contains(IBaseData baseData) => SignalList.Contains(baseData);

        public bool ContainsGuid(string guid) => SignalList.Any(s => s.Guid == guid);

        public IBaseData GetFirstVisibleSignal() => SignalList.FirstOrDefault(s => s.Visible);

        /// <summary>
        /// Orders the signals by measure time, oldest first.
        /// </summary>
        public void SortByTimeStamp()
        {
            var sorted = SignalList.OrderBy(s => s.MeasureTime).ToList();
            SignalList.Clear();
            SignalList.AddRange(sorted);
        }

        /// <summary>
        /// Whether all signals have the units of the first one.
        /// </summary>
        public bool CheckAllTheSameUnits()
        {
            if (SignalList.Count == 0)
            {
                return true;
            }

            var first = SignalList[0];
            return SignalList.All(s => Equals(s.UnitX, first.UnitX) && Equals(s.UnitY, first.UnitY) && Equals(s.UnitZ, first.UnitZ));
        }

        public bool CheckCanIntegrateAnySignal(bool once) => SignalList.Any(s => s.CheckCanIntegrate(once));

        public bool CheckCanDifferentiateAnySignal(bool once) => SignalList.Any(s => s.CheckCanDifferentiate(once));

        public bool CheckCanCreateOrderSpectrums(bool once) => SignalList.Any(s => s is ISpectrum spectrum && spectrum.CurrentTurningFrequency.HasValue && spectrum.CurrentTurningFrequency.Value > 0);

        /// <summary>
        /// Gives each signal the next colour, in list order.
        /// </summary>
        public void UpdateColorIndexes()
        {
            int colors = Math.Max(1, Options.Options.Instance.SignalsOptions.SignalColors.Length);
            for (int i = 0; i < SignalList.Count; i++)
            {
                SignalList[i].ColorIndex = i % colors;
            }
        }

        public abstract SignalContainerBase NewInstance();

        public abstract void FillWithSampleData();

        public abstract void FillWithSampleData(int count);

        public IEnumerator<IBaseData> GetEnumerator() => SignalList.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion

        #region Shared range

        public Tripel MinimumValues { get; private set; }

        public Tripel MaximumValues { get; private set; }

        public double NewMinY => MinimumValues.Y;

        public double NewMaxY => MaximumValues.Y;

        public double OriginalMinY { get; private set; }

        public double OriginalMaxY { get; private set; }

        /// <summary>
        /// The shared range: minimum and maximum over all signals, per axis.
        /// </summary>
        public void UpdateAllMinMax()
        {
            if (SignalList.Count == 0)
            {
                MinimumValues = new Tripel(0);
                MaximumValues = new Tripel(0);
                return;
            }

            MinimumValues = new Tripel(SignalList.Min(s => s.MinX), SignalList.Min(s => s.MinY), SignalList.Min(s => s.MinZ));
            MaximumValues = new Tripel(SignalList.Max(s => s.MaxX), SignalList.Max(s => s.MaxY), SignalList.Max(s => s.MaxZ));
            if (!IsUpdating && OriginalMaxY.Equals(OriginalMinY))
            {
                OriginalMinY = MinimumValues.Y;
                OriginalMaxY = MaximumValues.Y;
            }
        }

        /// <summary>
        /// Puts every signal back to its original values and recomputes the shared range.
        /// </summary>
        public void ResetToOriginalValues()
        {
            foreach (var signal in SignalList)
            {
                signal.ResetToOriginalValues();
            }

            UpdateAllMinMax();
            OriginalMinY = MinimumValues.Y;
            OriginalMaxY = MaximumValues.Y;
        }

        /// <summary>
        /// Reloads the data of every signal for a new X range; true if any signal changed.
        /// </summary>
        public bool RefreshData(double newMinimum, double newMaximum)
        {
            bool changed = false;
            foreach (var signal in SignalList)
            {
                changed |= signal.RefreshData(newMinimum, newMaximum);
            }

            if (changed)
            {
                UpdateAllMinMax();
            }

            return changed;
        }

        /// <summary>
        /// Factors that normalize the shared range to 0..1 per axis.
        /// </summary>
        public Tripel GetNormalizeFactors(Logarithm log)
        {
            return new Tripel(
                BaseData.GetNormalizeFactor(MinimumValues.X, MaximumValues.X, log.X),
                BaseData.GetNormalizeFactor(MinimumValues.Y, MaximumValues.Y, log.Y),
                BaseData.GetNormalizeFactor(MinimumValues.Z, MaximumValues.Z, log.Z));
        }

        /// <summary>
        /// Places every signal in the shared range.
        /// </summary>
        public void ComputeScaleAndTranslation()
        {
            foreach (var signal in SignalList)
            {
                signal.ComputeScaleAndTranslation(MinimumValues, MaximumValues);
            }
        }

        #endregion

        #region Vertices

        /// <summary>
        /// Builds the vertices of all signals for the display type, then places them in the shared
        /// range.
        /// </summary>
        public void SetupVertices(DisplayTypes displayType, Logarithm logarithm)
        {
            SetCurrentDisplayType(displayType);
            SetupVerticesInternal(displayType, logarithm);
            ComputeScaleAndTranslation();
        }

        protected virtual void SetupVerticesInternal(DisplayTypes displayType, Logarithm logarithm)
        {
            foreach (var signal in SignalList)
            {
                signal.PrepareVertices(displayType, logarithm, MinimumValues);
            }
        }

        /// <summary>
        /// Builds the vertices of all signals for the current display type.
        /// </summary>
        protected void SetupVerticesNormal(Logarithm logarithm)
        {
            CleanUpPrimitives();
            UpdateAllMinMax();
            foreach (var signal in SignalList)
            {
                signal.PrepareVertices(CurrentDisplayType, logarithm, MinimumValues);
            }
        }

        public void SetCurrentDisplayType(DisplayTypes displayType)
        {
            CurrentDisplayType = displayType;
            foreach (var signal in SignalList)
            {
                signal.CurrentDisplayType = displayType;
            }
        }

        protected void CleanUpPrimitives()
        {
            foreach (var signal in SignalList)
            {
                signal.CleanupPrimitives();
            }
        }

        /// <summary>
        /// Prepares the comment textures of every signal.
        /// </summary>
        public void PrepareTextures()
        {
            foreach (var signal in SignalList)
            {
                signal.PrepareComments();
            }
        }

        public void RearrangeAllComments(float topOffset, int width, int height)
        {
            foreach (var signal in SignalList)
            {
                signal.Comments?.Rearrange(topOffset, width, height);
            }
        }

        /// <summary>
        /// Draws the signal with the given Guid, or all visible signals when the Guid is empty.
        /// </summary>
        public void Render(string guid)
        {
            foreach (var signal in SignalList)
            {
                if (string.IsNullOrEmpty(guid) || signal.Guid == guid)
                {
                    signal.Render(false);
                }
            }
        }

        #endregion

        protected override void EndInternalUpdate()
        {
            UpdateAllMinMax();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes and removes all signals; the container can be filled again afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var signal in SignalList)
                {
                    signal.Dispose();
                }

                SignalList.Clear();
                UpdateAllMinMax();
            }

        }
    }
}
