using System;
using System.Collections.Generic;
using System.Drawing;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX;
using Vector3 = SharpDX.Vector3;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Classes
{
    /// <summary>
    /// Repräsentiert eine Frequenzbänder-Gruppe.
    /// </summary>
    public class FrequencyBands
    {
        #region Members

        #region Instance

        /// <summary>
        /// Der Liste der FrequencyBands-Objekte der Frequenzbänder-Gruppe.
        /// </summary>
        protected readonly List<FrequencyBandBase> List = new List<FrequencyBandBase>();

        #endregion

        #endregion Members

        #region Construction

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="FrequencyBands" /> Klasse.
        /// </summary>
        /// <param name="description">Die Beschreibung der Frequenzbänder-Gruppe.</param>
        public FrequencyBands(string description)
        {
            Description = description;
        }

        #endregion

        #region Events

        /// <summary>
        /// Ereignis, welches ausgelöst wird, wenn die Frequenzbänder-Gruppe um ein Frequenzband ergänzt wird.
        /// </summary>
        public event StateChanged ItemAddedOrRemoved;

        /// <summary>
        /// Ereignis, welches ausgelöst wird, wenn der Sichtbarkeitszustand eines Frequenzbands geändert wird.
        /// </summary>
        public event StateChanged VisibleChanged;

        #endregion Events

        #region Methods

        #region Instance


        #region Properties

        /// <summary>
        /// Gibt die Anzahl der in der Liste befindlichen Elemente zurück.
        /// </summary>
        public int Count
        {
            get
            {
                // Counts every band in the group, visible or not; Checked compares this against
                // VisibleCount.
                return List.Count;
            }
        }


        /// <summary>
        /// Die Beschreibung der Frequenzbänder-Gruppe.
        /// </summary>
        public virtual string Description { get; }

        /// <summary>
        /// Ein Wert, der nach dem Einlesen der Frequenzbandkonfiguration zuweist, ob es sich dabei um eine „fremde“ Frequenzbandkonfiguration handelt.
        /// </summary>
        public bool IsForeign { get; set; }

        /// <summary>
        /// Ein Wert, der angibt, ob die Frequenzband-Gruppe in der Konfiguration angezeigt wird.
        /// </summary>
        public bool IsInConfiguration { get; internal set; }

        /// <summary>
        /// Der Checked-Zustand.
        /// </summary>
        public bool? Checked
        {
            get
            {
                // Mixed state: some but not all bands are visible, which a tri-state checkbox
                // shows as indeterminate. An empty group has VisibleCount 0 and falls through to
                // false.
                if (VisibleCount != Count && VisibleCount > 0)
                {
                    return null;
                }

                if (VisibleCount == Count && VisibleCount > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Die Anzahl der sichtbaren Frequenzbänder.
        /// </summary>
        public int VisibleCount { get; private set; }

        /// <summary>
        /// Wird ein Wert für true zugewiesen, wurde der Mauszeiger über diese Frequenzband-Gruppe bewegt.
        /// </summary>
        public bool Hovered { get; set; }

        /// <summary>
        /// Ein Icon für die UI.
        /// </summary>
        public virtual Image Image
        {
            get
            {
                // A fresh lookup on every read; nothing is cached here.
                return ImageResourceHelper.GetViewerBandsResourceImage();
            }
        }

        /// <summary>
        /// Die FrequencyBandBase-Objekte, welche in der Liste der Frequenzbänder-Gruppe vorhanden sind.
        /// </summary>
        public virtual IReadOnlyList<FrequencyBandBase> Bands
        {
            get
            {
                return List;
            }
        }

        /// <summary>
        /// Gibt das Element am angegebenen Index zurück.
        /// </summary>
        /// <param name="index">Der nullbasierende Index des zurückzugebenden Elements.</param>
        /// <returns>Das FrequencyBandBase Element am angegebenen Index in der Liste.</returns>
        public virtual FrequencyBandBase this[int index]
        {
            get
            {
                return List[index];
            }
        }


        #endregion Properties

        /// <summary>
        /// Ergänzt ein Frequenzband der Frequenzband-Gruppe.
        /// </summary>
        /// <param name="band">Das Frequenzband, welches ergänzt werden soll.</param>
        /// <exception cref="ArgumentNullException">Der Wert für die Eigenschaft ist leer.</exception>
        public virtual void Add(FrequencyBandBase band)
        {
            if (band == null)
            {
                throw new ArgumentNullException("band");
            }

            // Subscribe before counting so later visibility toggles of this band keep VisibleCount
            // in step; Remove unsubscribes again.
            band.VisibleChanged += OnVisibleChanged;
            List.Add(band);
            // A band that is already visible when added counts toward VisibleCount at once, and
            // VisibleChanged fires before ItemAddedOrRemoved.
            if (band.RenderInSpectrum)
            {
                UpdateVisibleCount(true);
            }
            UpdateItemsCount(true);
        }

        public void InvertVisiblity()
        {
            // If nothing is visible, all bands are shown; if at least one is visible, all are
            // hidden. So a mixed group goes to all hidden.
            SetVisibility(VisibleCount == 0);
        }

        /// <summary>
        /// Entfernt ein Frequenzband der Frequenzband-Gruppe.
        /// </summary>
        /// <param name="band">Das Frequenzband, welches ausgeschlossen werden soll.</param>
        /// <exception cref="ArgumentNullException">Der Wert für die Eigenschaft ist leer.</exception>
        public void Remove(FrequencyBandBase band)
        {
            if (band == null)
            {
                throw new ArgumentNullException("band");
            }

            // Unsubscribe first, so the visibility change below cannot reach this group twice.
            band.VisibleChanged -= OnVisibleChanged;

            // Only a visible band lowers VisibleCount. The count drops even if the band was never
            // in the list, because List.Remove just returns false then.
            if (band.RenderInSpectrum)
            {
                UpdateVisibleCount(false);
            }

            List.Remove(band);
            UpdateItemsCount(false);
        }

        public void SetTurningFrequency(double? frequency)
        {
            foreach (var band in List)
            {
                band.TurningFrequency = frequency;
            }
        }

        public void SetVisibility(bool visible)
        {
            foreach (var band in List)
            {
                // Each band raises its own VisibleChanged, which updates VisibleCount through
                // OnVisibleChanged.
                band.RenderInSpectrum = visible;
            }
        }

        public virtual FrequencyBands Clone(bool asOrders)
        {
            // IsForeign, IsInConfiguration and Hovered are not copied. Visibility is counted again
            // through Add.
            var clone = new FrequencyBands(Description);

            foreach (var band in List)
            {
                clone.Add(band.Clone(asOrders));
            }

            return clone;
        }

        public void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector, bool applyBias)
        {
            // All bands are drawn inside one batch; BeginBatch and EndBatch must stay paired
            // around the loop.
            DX.Instance.FrequencyBandsRenderer.BeginBatch();
            foreach (var band in List)
            {
                // Hovering a band or the whole group draws it even when it is hidden in the
                // spectrum.
                if (band.RenderInSpectrum || band.Hovered || Hovered)
                {
                    band.Render(dataTranslationVector, dataScaleVector);
                }
            }
            DX.Instance.FrequencyBandsRenderer.EndBatch();
        }

        public void Render(Vector3 dataTranslationVector, Vector3 dataScaleVector)
        {
            DX.Instance.FrequencyBandsRenderer.BeginBatch();
            foreach (var band in List)
            {
                // The trend view draws every band, whatever its visibility.
                band.RenderForTrend(dataTranslationVector, dataScaleVector);
            }
            DX.Instance.FrequencyBandsRenderer.EndBatch();
        }

        public void SetSelected(FrequencyBand feedbackBand)
        {
            // With no feedback band, all bands are checked; otherwise only the given band is
            // checked. It is not required to belong to this group.
            if (feedbackBand == null)
            {
                foreach (var band in Bands)
                {
                    band.Checked = true;
                }
            }
            else
            {
                foreach (var band in Bands)
                {
                    band.Checked = false;
                }
                feedbackBand.Checked = true;
            }
        }

        /// <summary>
        /// Entfernt alle Frequenzbänder.
        /// </summary>
        public void Clear()
        {
            // Walks backwards so removing from the list does not shift the items still to visit.
            for (int i = Count - 1; i >= 0; i--)
            {
                Remove(Bands[i]);
            }
        }

        internal void PrepareVectors(Tripel normalizeFactors, Logarithm logarithm, Tripel minimum, double zValue)
        {
            foreach (var band in List)
            {
                band.PrepareVectors(normalizeFactors, logarithm, minimum, zValue);
            }
        }

        /// <summary>
        /// Behandelt das VisibleChanged-Ereignis der Frequenzband-Gruppe.
        /// </summary>
        /// <param name="sender">Das aufrufende Objekt.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        protected void OnVisibleChanged(object sender, EventArgs<bool> e)
        {
            UpdateVisibleCount(e.Data);
        }

        /// <summary>
        /// Hebt das ItemAddedOrRemoved-Ereignis auf bzw. löst es aus.
        /// </summary>
        /// <param name="added">True: Frequenzband wurde ergänzt; false: Frequenzband wurde entfernt.</param>
        protected void UpdateItemsCount(bool added)
        {
            ItemAddedOrRemoved?.Invoke(this, new EventArgs<bool>(added));
        }

        /// <summary>
        /// Hebt den VisibleState auf bzw. löst ihn aus.
        /// </summary>
        /// <param name="state">Der Sichtbarkeitszustand.</param>
        protected void UpdateVisibleCount(bool state)
        {
            if (state)
            {
                VisibleCount++;
            }
            else
            {
                // Clamped at zero, so a surplus "hidden" notice cannot drive the count negative.
                VisibleCount = Math.Max(0, VisibleCount - 1);
            }

            // Passes the new state on, so listeners see per-band changes, not the count.
            VisibleChanged?.Invoke(this, new EventArgs<bool>(state));
        }

        #endregion Instance

        #endregion Methods

        #region Overridden

        #endregion
    }
}
