/*
 * Draws a set of signals for the viewer, keeping one view per display type in a dictionary, where
 * each view groups signals into coordinate systems. AssignCoordinateSystem creates the view for
 * the current display type on first use. Until it has run, CanRender stays false and Render draws
 * nothing. BeforeRender syncs cropping, axes and labels ahead of each Render. Render then draws
 * the grid, the signals with an optional gradient texture, the axes and finally the current
 * signal. Cleanup clears and drops the views, so it must be the last call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UpdatableClasses;
using SharpDX;
using Color = System.Drawing.Color;

namespace ElsaFen.Viewer.Viewer.Renderer
{
    public class SignalRenderer : UpdatableClass, ISignalRenderer
    {
        private readonly AxisChanged axisChangedDelegate;
        private readonly SignalContainerBase allSignals;

        /// <summary>
        /// Keyed by display type, with entries added only in AssignCoordinateSystem; Cleanup sets
        /// this to null.
        /// </summary>
        private CoordinateSystemsDictionary views = new CoordinateSystemsDictionary();

        private float captionBarHeight;
        private DisplayTypes displayType;
        private float toolBarHeight;
        private bool crop;
        /// <summary>
        /// Gradient texture bound while signals are drawn; CreateTexture fills it through
        /// PrepareTexture and DisposeTexture releases it.
        /// </summary>
        private TextureAndRenderTarget texture;
        /// <summary>
        /// Stays null until SetTextureProps sets it or InitTexture builds defaults, which happens
        /// only when the signals are a SpectrumContainer.
        /// </summary>
        private GradientTextureProps textureProperties;

        private IToolTipWrapper tooltip;

        public SignalRenderer(AxisChanged onAxisChanged, SignalContainerBase signals, IToolTipWrapper tooltip)
        {
            this.tooltip = tooltip;
            allSignals = signals;
            axisChangedDelegate = onAxisChanged;
        }

        #region ISignalRenderer Members

        public GradientTextureProps TextureProperties
        {
            // Reading this has side effects: if no properties exist yet it may build defaults and
            // create the texture.
            get
            {
                InitTexture(false);
                return textureProperties;
            }
            private set { textureProperties = value; }
        }

        /// <summary>
        /// A view for the current display type exists only after AssignCoordinateSystem, and at
        /// least one signal must be present.
        /// </summary>
        public bool CanRender => allSignals != null && views.ContainsKey(DisplayType) && allSignals.Count > 0;

        public IBaseData CurrentSignal { get; set; }

        public bool RenderCaptionBar { get; set; }

        /// <summary>
        /// The views themselves receive a different offset, set in SetTopOffset.
        /// </summary>
        public float TopOffset => captionBarHeight + toolBarHeight;

        /// <summary>
        /// Returns null when no view has been created for the current display type.
        /// </summary>
        public IView CurrentView => views.ContainsKey(displayType) ? views[displayType] : null;

        public DisplayTypes DisplayType
        {
            get => displayType;
            // Changing the type creates no view, so CanRender is false for a new type until
            // AssignCoordinateSystem runs.
            set { displayType = value; }
        }

        public PluginChangedDelegate OnPluginChanged { get; set; }

        public string HighlightSignal { get; set; }

        public bool Crop
        {
            get => crop;
            set
            {
                crop = value;

                foreach (var b in views)
                {
                    b.Value.Crop = crop;
                }
            }
        }

        /// <summary>
        /// Each step is skipped quietly when the current display type has no view; labels are
        /// refreshed without forcing.
        /// </summary>
        public void BeforeRender()
        {
            if (views.ContainsKey(DisplayType))
            {
                views[DisplayType].Crop = Crop;
                views[DisplayType].AlignAxes();
            }

            UpdateAxisLabels(false);
        }

        /// <summary>
        /// Disposes all resources
        /// </summary>
        public void Cleanup()
        {
            foreach (var b in views)
            {
                b.Value.Clear();
            }
            views = null;

            DisposeTexture();
        }

        public void Render(Matrix rotationMatrix)
        {
            // The private render helpers index views[DisplayType] directly and depend on CanRender
            // having confirmed that entry exists.
            if (!IsUpdating && CanRender)
            {
                // Order matters: grid, signals, axes, then the current signal last so it lies on
                // top.
                DX.Instance.EnableZBuffer(true, true);

                RenderGrid();

                RenderSignals();

                RenderCoordinateSystem(ref rotationMatrix);

                RenderCurrentAndHighlightSignals();
            }
        }

        public void SetShowSingleSignal(bool value)
        {
            if (CurrentView != null)
            {
                // Only CurrentSignal stays visible, and systems left with no visible signal are
                // hidden; with three systems and the current signal in the second, the first and
                // third are hidden, and with no current signal all are.
                if (value)
                {
                    for (int i = 0; i < CurrentView.CoordinateSystemsCount; i++)
                    {
                        foreach (var d in CurrentView[i].Signals)
                        {
                            d.Visible = d == CurrentSignal;
                        }
                        CurrentView[i].Visible = CurrentView[i].Signals.VisibleCount > 0;
                    }
                }
                else
                {
                    for (int i = 0; i < CurrentView.CoordinateSystemsCount; i++)
                    {
                        foreach (var d in CurrentView[i].Signals)
                        {
                            d.Visible = true;
                        }
                        CurrentView[i].Visible = true;
                    }
                }

                // The visible set has changed, so the axes are realigned to it.
                CurrentView.AlignAxes();
            }
        }

        public void SetCaptionBarHeight(float value)
        {
            captionBarHeight = value;

            SetTopOffset();
        }

        public void SetToolBarHeight(float value)
        {
            toolBarHeight = value;

            SetTopOffset();
        }

        public void AssignCoordinateSystem(IBaseData signal)
        {
            if (!views.ContainsKey(DisplayType))
            {
                var view = new Classes.View(axisChangedDelegate, DisplayType, tooltip)
                {
                    Signals = allSignals,
                    TopOffset = captionBarHeight + toolBarHeight,
                    RenderCaptionBar = RenderCaptionBar
                };
                views.Add(DisplayType, view);
            }

            // Signals learn the display type before assignment, and min/max is refreshed before
            // the systems are set up so ranges use current data. SetTopOffset then replaces the
            // offset given when the view was built.
            views[DisplayType].Signals.CurrentDisplayType = displayType;
            views[DisplayType].RenderCaptionBar = RenderCaptionBar;
            views[DisplayType].AssignCoordinateSystem(signal, allSignals);
            views[DisplayType].Signals.UpdateAllMinMax();
            views[DisplayType].SetupCoordinateSystems();
            views[displayType].CorrectBounds();
            SetTopOffset();
        }

        /// <summary>
        /// Removes a signal from our signal renderer
        /// </summary>
        /// <param name="signal">signal that should be removed</param>
        public void Remove(IBaseData signal)
        {
            foreach (var kv in views)
            {
                // Walks backwards because RemoveAt shifts later indices; a system left with no
                // signals is removed entirely.
                for (int i = kv.Value.CoordinateSystemsCount - 1; i >= 0; i--)
                {
                    ICoordinateSystemBase cs = kv.Value[i];

                    if (cs.Signals.Contains(signal))
                    {
                        cs.Signals.Remove(signal);

                        if (cs.Signals.Count == 0)
                        {
                            kv.Value.RemoveAt(i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tells the renderer that the viewport size was changed
        /// </summary>
        public void SizeChanged()
        {
            // Forces the label update, since the viewport size changed.
            UpdateAxisLabels(true);
        }

        public void SetTextureProps(GradientTextureProps props)
        {
            // Passing null leaves the field null, so CreateTexture's read of TextureProperties may
            // then build default properties through InitTexture.
            TextureProperties = props;

            CreateTexture();
        }

        public void InitTexture(bool force)
        {
            // Runs when no properties exist yet or when forced; for any container other than
            // SpectrumContainer nothing happens and the properties stay unset.
            if (textureProperties == null | force)
            {
                SpectrumContainer cont = allSignals as SpectrumContainer;

                if (cont != null)
                {
                    // Refreshes min/max so the maximum read below matches the current data.
                    cont.UpdateAllMinMax();
                    // In Spectrogram2D mode the magnitude lies on Z, otherwise on Y. With max =
                    // 200 the stops are 0, 50, 100, 150 and 200 for the low, lower-mid, mid,
                    // upper-mid and high colours.
                    double max = displayType == DisplayTypes.Spectrogram2D ? cont.MaximumValues.Z : cont.MaximumValues.Y;

                    // The five colours come from option gradient entries 0 to 4, from low to high.
                    // BandWidth is twice the container's largest delta.
                    textureProperties = new GradientTextureProps
                    {
                        CutHigh = false,
                        CutLow = false,
                        HighColor = Color.FromArgb(Options.Options.Instance.SignalsOptions.SpectogramGradientNew[4]),
                        HighLevel = max,
                        UpperMidColor = Color.FromArgb(Options.Options.Instance.SignalsOptions.SpectogramGradientNew[3]),
                        UpperMidLevel = max * 0.75,
                        LowerMidColor = Color.FromArgb(Options.Options.Instance.SignalsOptions.SpectogramGradientNew[1]),
                        LowerMidLevel = max * 0.25,
                        LowColor = Color.FromArgb(Options.Options.Instance.SignalsOptions.SpectogramGradientNew[0]),
                        LowerLimit = 0,
                        LowLevel = 0,
                        MidColor = Color.FromArgb(Options.Options.Instance.SignalsOptions.SpectogramGradientNew[2]),
                        MidLevel = 0.5 * max,
                        UpperLimit = max,
                        IgnoreTimestamps = false,
                        BandWidth = cont.GetMaxDelta() * 2
                    };

                    // The field is already set, so the TextureProperties getter inside
                    // CreateTexture does not call back into InitTexture.
                    CreateTexture();
                }
            }
        }

        #endregion

        protected void DoPluginChangeCallback(object sender, BasePluginChange change)
        {
            // Forwards the change to the subscriber, or does nothing if none is set.
            OnPluginChanged?.Invoke(sender, change);
        }

        private void SetTopOffset()
        {
            foreach (var v in views)
            {
                // When cropping, every view gets a fixed 10; otherwise, with a caption of 20 and a
                // toolbar of 30, each gets 20 + 30 + 16 = 66.
                v.Value.TopOffset = Crop ? 10 : captionBarHeight + toolBarHeight + 16;
            }
        }

        private void UpdateAxisLabels(bool force)
        {
            if (views.ContainsKey(DisplayType))
            {
                views[displayType].UpdateAxisLabels(force);
            }
        }

        private void RenderGrid()
        {
            DX.Instance.DisableClipping();
            for (int i = 0; i < views[DisplayType].CoordinateSystemsCount; i++)
            {
                var system = views[DisplayType][i];

                if (system.Visible)
                {
                    DX.Instance.DisableClipping();
                    // The first argument is true only when a highlight is set and this system
                    // holds no signal with that Guid.
                    system.RenderGrid(HighlightSignal != null && !system.Signals.ContainsGuid(HighlightSignal), CurrentSignal);
                }
            }
        }

        private void RenderCoordinateSystem(ref Matrix rotationMatrix)
        {
            DX.Instance.DisableClipping();
            for (int i = 0; i < views[DisplayType].CoordinateSystemsCount; i++)
            {
                var system = views[DisplayType][i];

                if (system.Visible)
                {
                    // The world matrix is set from each system's own data scale and translation
                    // before its axes are drawn.
                    DX.Instance.SetWorldMatrix(system.GetDataScaleMatrix(), system.GetDataTranslationMatrix());
                    system.Render(rotationMatrix, false, CurrentSignal);
                }
            }
        }

        private void RenderCurrentAndHighlightSignals()
        {
            // The current signal is drawn again on top only in Waterfall mode with no
            // highlight active, and only when both it and its coordinate system are visible.
            if (HighlightSignal == null && CurrentSignal != null && CurrentSignal.CurrentDisplayType == DisplayTypes.Waterfall && CurrentSignal.CoordinateSystem.Visible
                && CurrentSignal.Visible)
            {
                CurrentSignal.Render(false);
            }
        }

        private void RenderSignals()
        {
            for (int i = 0; i < views[DisplayType].CoordinateSystemsCount; i++)
            {
                var system = views[DisplayType][i];

                if (system.Visible)
                {
                    // The texture is bound only if one has been created, and it is unbound after
                    // each system so later drawing is untextured.
                    if (texture != null)
                    {
                        DX.Instance.SetTexture(texture);
                    }

                    system.Signals.Render(HighlightSignal);

                    DX.Instance.SetTexture(null);
                }
            }
        }

        private void CreateTexture()
        {
            if (TextureProperties != null)
            {
                allSignals.UpdateAllMinMax();

                // The range comes from the whole container, using Z in Spectrogram2D mode and Y
                // otherwise, matching the axis InitTexture uses for its stops.
                double min = displayType == DisplayTypes.Spectrogram2D ? allSignals.MinimumValues.Z : allSignals.MinimumValues.Y;
                double max = displayType == DisplayTypes.Spectrogram2D ? allSignals.MaximumValues.Z : allSignals.MaximumValues.Y;

                // The texture is passed by reference so PrepareTexture can create or replace it.
                DX.Instance.TextureRenderer.PrepareTexture(TextureProperties, min, max, ref texture);
            }
        }

        private void DisposeTexture()
        {
            if (texture != null)
            {
                // All three parts are disposed and the reference is cleared, so a second call does
                // nothing.
                texture.RenderTargetView.Dispose();
                texture.ShaderResourceView.Dispose();
                texture.Texture.Dispose();
                texture = null;
            }
        }
    }
}
