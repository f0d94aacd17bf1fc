/*
 * Drives the chart area of one viewer page. It owns a signal renderer that draws whatever the
 * page's signal container holds. It turns actions from the GUI wrapper, mouse, keyboard and a set
 * of tool windows into changes on that container, its coordinate systems and its axes. Adding goes
 * through the two Add methods and removing through RemoveInternal; both rebuild vertices or layout
 * and then broadcast SignalContainerChange, CurrentSignalChange and (for adds) PresenterChange to
 * the other plugins before refreshing the wrapper and tool windows. Axis handlers apply an edit
 * either to the whole view or only to the current signal's coordinate system, depending on
 * synchronousAxes. Bearing frequency bands come from a static cache shared by all instances and
 * are drawn over each visible spectrum after the signals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.BearingDatabase.Model;
using ElsaFen.LibInternal.Basics.Constants;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Basics.Interfaces.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Persistence.Helpers;
using ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.Renderer;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using SharpDX;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using SignalType = ElsaFen.LibInternal.Basics.Enumerations.Viewer.SignalType;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Plugins
{
	/// <summary>
	/// SignalContainer, CurrentSignal, RenderControl, PageType and the DoRedrawCallback /
	/// DoPluginChangeCallback / FocusedCallback helpers used below are inherited from BasePlugin;
	/// this class adds the rendering, signal management and tool window handling on top.
	/// </summary>
	public class PresenterPlugin : BasePlugin
	{
		/// <summary>
		/// Tool windows (demodulation, spectrogram settings, axis settings, frequency bands) are
		/// obtained from this factory and held through their interfaces, so the handlers below only
		/// depend on those interfaces.
		/// </summary>
		private readonly IObjectFactory objectFactory = new ObjectFactory();

		private readonly IGlobalChangeDelegator globalChangeDelegator;

		/// <summary>
		/// Static, so every PresenterPlugin instance shares one set of bearing band definitions
		/// keyed by bearing id. OnVisibilityChanged fills or updates it, OnClearCache empties it,
		/// and RenderFrequencyBands draws every entry over every visible spectrum.
		/// </summary>
		internal static readonly Dictionary<Guid, FrequencyBands> BearingsCache = new Dictionary<Guid, FrequencyBands>();

		/// <summary>
		/// Read from the viewer options at construction and refreshed by OnOptionsChange and
		/// OnSynchronousAxesChange. When true, the axis handlers call the view's Set... methods so
		/// the edit reaches all coordinate systems; when false only the current signal's coordinate
		/// system is touched.
		/// </summary>
		private bool synchronousAxes = Options.Options.Instance.ViewerOptions.SynchronousAxes;

		/// <summary>
		/// Set through SetRemoveSignalsCallback and invoked by RemoveInternal after the signals are
		/// taken out of the renderer and container but before they are disposed, so the receiver
		/// still gets live objects.
		/// </summary>
		private Action<List<IBaseData>>? removeSignalsDelegate;

		/// <summary>
		/// Assigned in SetupContextMenuAndTools and stays null when the GUI wrapper is not a
		/// PresenterPluginGuiWrapper. Several methods (ViewStyleChanged,
		/// TurningfrequencyFinetuning, the Add paths that fall back to the default display type)
		/// use it directly and therefore expect that setup to have run.
		/// </summary>
		private IPresenterPluginGuiWrapper? wrapper;

		/// <summary>
		/// Written only when the frequency bands window closes, but OnShowFrequencyBandsControl
		/// uses this location and the size below for both the frequency bands window and the
		/// bearing database window.
		/// </summary>
		private Point? lastFrequencyBandsFormLocation;

		private Size? lastFrequencyBandsFormSize;

		private Point? lastDemodulationFormLocation;

		/// <summary>
		/// The view mode the frequency bands window last showed; passed back to the factory so a
		/// reopened window starts in the same view.
		/// </summary>
		private FrequencyBandView lastFrequencyBandsView;

		/// <summary>
		/// The three camera matrices are copied from each CameraChange. The rotation matrix goes to
		/// the renderer on every Render call; view and projection are pushed to the device in
		/// Add&lt;T&gt; before coordinate systems are laid out.
		/// </summary>
		private Matrix rotationMatrix;

		private Matrix viewMatrix;

		private Matrix projectionMatrix;

		private ISignalRenderer? signalRenderer;

		/// <summary>
		/// The display type chosen for this plugin. The constructor and ViewStyleChanged copy it to
		/// signalRenderer.DisplayType, and many branches compare it against DisplayTypes ordering,
		/// e.g. "&gt;= Wireframe" for the 3D-style modes and "&gt;= Spectrogram2D" for
		/// spectrograms.
		/// </summary>
		private DisplayTypes currentDisplayType;

		/// <summary>
		/// Initial values for markers and alarms come from the startup options in the constructor;
		/// later the wrapper toggles change them.
		/// </summary>
		private bool showTimeSignalMarkers;

		private bool showAlarms;

		/// <summary>
		/// Reapplied to the renderer on every current-signal change so the single-signal mode keeps
		/// following the selection.
		/// </summary>
		private bool showSingleSignal;

		private IAxisSettingsForm? axisSettingsForm;

		private Point? lastFormLocationAxisSettings;

		private ISpectrogramPropertiesForm? spectrogramPropertiesForm;

		private IFrequencyBandsControl? frequencyBandsForm;

		private Point? lastFormLocationSpectrogramProperites;

		/// <summary>
		/// Cursor X positions taken from the last CursorChange. Integrate sends them to a different
		/// target viewer as a CursorInitChange so its cursors start where this viewer's cursors
		/// are.
		/// </summary>
		private double lastBaseCursorX;

		private double lastMeasureCursorX;

		private Size? lastOrderFormSize;

		private Point? lastOrderFormPosition;

		private Size? lastIntegrationFormSize;

		private Point? lastIntegrationFormPosition;

		/// <summary>
		/// State of the integration dialog kept between openings. Option1Selected is passed to
		/// Spectrum.Integrate as "once" (true for single integration) and LastTarget names the tab
		/// of the viewer that receives the result.
		/// </summary>
		private TwoOptions integrationOptions = new TwoOptions
		{
			Option1Selected = true,
			LastTarget = string.Empty
		};

		/// <summary>
		/// State of the order dialog kept between openings; only LastTarget is read here, as the
		/// tab name handed to TransformOrders.
		/// </summary>
		private TwoOptions orderOptions = new TwoOptions
		{
			Option1Selected = true,
			LastTarget = string.Empty
		};

		/// <summary>
		/// Set by the wrapper's normalize toggle. When it is true, or the view is in Overlap mode,
		/// automatic normalization reruns after container changes, alarm toggles and display type
		/// switches.
		/// </summary>
		private bool normalizingEnabled;

		/// <summary>
		/// Coordinate system of the last selected signal. MouseDown compares against it so that a
		/// click only changes the current signal when it lands in a different coordinate system.
		/// </summary>
		private ICoordinateSystemBase? lastActiveCoordinateSystem;

		private IDemodulationForm? demodulationForm;

		private IToolTipWrapper? tooltip;

		private IBearingDatabaseForm? bearingDatabaseForm;

		/// <summary>
		/// Whether trends show their average. Stored even when the container holds no trends, and
		/// reapplied to trend containers after each vertex rebuild in Add&lt;T&gt; and OnShowAlarms
		/// and when a single trend is added.
		/// </summary>
		private bool calculateAverageTrend;

		/// <summary>
		/// Holds the averaging options window; ShowAveragingOptions creates it through the host and
		/// CurrentSignalChanged forwards the current signal to it when it exists.
		/// </summary>
		private ToolWindowHost<AveragingForm> averagingFormHost = new ToolWindowHost<AveragingForm>();

		public bool RenderCaptionBar { get; set; }

		/// <summary>
		/// Forwards directly to the renderer; the plugin keeps no crop state of its own.
		/// </summary>
		public bool Crop
		{
			get
			{
				return signalRenderer.Crop;
			}
			set
			{
				signalRenderer.Crop = value;
			}
		}

		/// <summary>
		/// Called by CheckForTurningFrequencies with the "no turning frequency" text when any
		/// spectrum lacks a non-zero turning frequency; HideInfobarCallback is called otherwise.
		/// </summary>
		public Action<string>? ShowInfobarCallback { get; set; }

		public Action? HideInfobarCallback { get; set; }

		/// <summary>
		/// Invoked from BeforeRender once for each trend in a trend container, with that trend's
		/// list of time signals.
		/// </summary>
		public Action<List<TimesignalsFromTrend>>? CheckLoadedTimeSignals { get; set; }

		/// <summary>
		/// Builds the tooltip first because the renderer takes it, then the renderer with
		/// OnAxisChanged as its axis callback. The display type starts at the container's default
		/// and is copied to the renderer. The options-change subscription on the global delegator
		/// is removed again in Dispose.
		/// </summary>
		public PresenterPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
			: base(pluginChanged, renderControl, signalContainer)
		{
			showAlarms = Options.Options.Instance.StartupOptions.ShowAlarmsInTrend;
			showTimeSignalMarkers = Options.Options.Instance.StartupOptions.ShowTimesignalMarks;
			tooltip = new ToolTipWrapper(renderControl);
			signalRenderer = new SignalRenderer(OnAxisChanged, signalContainer, tooltip)
			{
				OnPluginChanged = OnPluginChanged
			};
			globalChangeDelegator = GlobalChangeDelegator.Instance;
			currentDisplayType = signalContainer.DefaultDisplayType;
			signalRenderer.DisplayType = currentDisplayType;
			globalChangeDelegator.OnOptionsChange += OnOptionsChange;
		}

		/// <summary>
		/// Stores the callback used by RemoveInternal; passing a new value replaces the previous
		/// one.
		/// </summary>
		public void SetRemoveSignalsCallback(Action<List<IBaseData>> value)
		{
			removeSignalsDelegate = value;
		}

		/// <summary>
		/// Runs before each frame: first lets the host check which time signals of the shown trends
		/// are loaded, then lets the renderer do its own preparation.
		/// </summary>
		public override void BeforeRender()
		{
			UpdateLoadedTimeSignalsInTrends();
			signalRenderer.BeforeRender();
		}

		/// <summary>
		/// Removes every signal when forcePinned is true, otherwise only unpinned ones. With three
		/// signals of which one is pinned, Reset(false) removes two and Reset(true) removes all
		/// three.
		/// </summary>
		public void Reset(bool forcePinned)
		{
			List<IBaseData> list = new List<IBaseData>();
			foreach (IBaseData signal in SignalContainer!)
			{
				if (forcePinned || !signal.Pinned)
				{
					list.Add(signal);
				}
			}
			RemoveInternal(list);
		}

		/// <summary>
		/// The base handler sets the out flags first. Return toggles single-signal mode without
		/// cancelling other plugins; Page Up and Page Down (Keys.Prior and Keys.Next) cycle the
		/// selected signal and stop other plugins from handling the key. needsRedrawing is left as
		/// the base set it.
		/// </summary>
		public override void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			base.KeyDown(keys, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
			if (keys == Keys.Return)
			{
				wrapper?.ToggleSingleSignal();
			}
			if (keys == Keys.Prior && wrapper != null)
			{
				cancelOtherPlugins = true;
				wrapper.CylcleSignalsUp();
			}
			else if (keys == Keys.Next && wrapper != null)
			{
				cancelOtherPlugins = true;
				wrapper.CycleSignalsDown();
			}
		}

		/// <summary>
		/// Reacts to a culture switch by refreshing the signal information.
		/// </summary>
		public override void NotifyCultureChanged()
		{
			UpdateSignalInfo();
		}

		/// <summary>
		/// Keeps the axis settings window above the chart when this plugin comes to the foreground,
		/// without taking focus from the chart.
		/// </summary>
		public override void MoveToForeground()
		{
			axisSettingsForm?.BringToFrontWithoutActivation();
		}

		/// <summary>
		/// Handles changes broadcast by other plugins. A camera change only stores matrices, used
		/// on the next Render. An offset change tells the renderer how tall the caption bar or top
		/// bar is, chosen by the sender's type. A turning frequency change refreshes the tool
		/// windows, the wrapper and the orbit data, while a cursor change only records the cursor
		/// positions. A zoom change matters only in Orbit mode, because orbit data is rebuilt from
		/// the visible time range.
		/// </summary>
		public override void PluginChange(object sender, BasePluginChange change)
		{
			base.PluginChange(sender, change);
			if (change == null)
			{
				return;
			}
			if (change is CameraChange cameraChange)
			{
				rotationMatrix = cameraChange.RotationMatrix;
				viewMatrix = cameraChange.ViewMatrix;
				projectionMatrix = cameraChange.ProjectionMatrix;
				return;
			}
			if (change is OffsetChange offsetChange)
			{
				if (sender is CaptionBarPlugin)
				{
					signalRenderer?.SetCaptionBarHeight(offsetChange.Height);
				}
				else if (sender is TopBarPlugin)
				{
					signalRenderer?.SetToolBarHeight(offsetChange.Height);
				}
				return;
			}
			if (change is TurningFrequencyChange turningFrequencyChange)
			{
				frequencyBandsForm?.RefreshTree();
				bearingDatabaseForm?.RefreshBearings();
				wrapper.SetTurningFrequency(turningFrequencyChange.TurningFrequency);
				UpdateSignalInfo();
				UpdateOrbitPlot();
			}
			else if (change is CursorChange cursorChange)
			{
				lastBaseCursorX = cursorChange.BaseCursorValues.X;
				lastMeasureCursorX = cursorChange.MeasureCursorValues.X;
			}
			else if (change is ZoomChange && currentDisplayType == DisplayTypes.Orbit)
			{
				UpdateOrbitPlot();
			}
		}

		/// <summary>
		/// Without a view the coordinate systems are created from the container; with one, its axes
		/// are reassigned to the current display type.
		/// </summary>
		public void RecreateVertices()
		{
			if (signalRenderer.CurrentView == null)
			{
				AddView();
			}
			else
			{
				ReassignView();
			}
		}

		/// <summary>
		/// A null guid is passed on as is; OnHoverSignal sends null when no signal is hovered.
		/// </summary>
		public override void HighlightSignal(string? guid)
		{
			signalRenderer.HighlightSignal = guid;
			DoRedrawCallback();
		}

		/// <summary>
		/// Signals are drawn first and the bearing frequency bands afterwards, so the bands appear
		/// on top.
		/// </summary>
		public override void Render()
		{
			signalRenderer.Render(rotationMatrix);
			RenderFrequencyBands();
		}

		/// <summary>
		/// Adds a batch of signals and rebuilds the whole view afterwards. In Orbit mode each time
		/// signal in the input gets a linked OrbitSignal, and those orbit signals are appended to
		/// the caller's list so both are added. The last signal in the container becomes current,
		/// then the three change messages go out in the order container, current signal, presenter.
		/// </summary>
		public void Add<T>(IList<T> signals) where T : IBaseData
		{
			// The caption bar setting is copied to the renderer on every add, so a change to
			// RenderCaptionBar takes effect with the next added signal.
			signalRenderer.RenderCaptionBar = RenderCaptionBar;
			// An empty list returns before BeginUpdate, so nothing is changed or broadcast.
			if (signals.Count <= 0)
			{
				return;
			}
			SignalContainer!.BeginUpdate();
			if (currentDisplayType == DisplayTypes.Orbit)
			{
				List<IBaseData> list = new List<IBaseData>();
				foreach (T signal in signals)
				{
					// Only TimeSignal instances can feed an orbit; other signal types in the list
					// are added without a partner.
					if (!(signal is TimeSignal timeSignal))
					{
						continue;
					}
					OrbitSignal orbitSignal = new OrbitSignal
					{
						LinkedSignal = timeSignal
					};
					// The link goes both ways so removing, pinning or retuning either signal can
					// reach its partner through LinkedSignal.
					timeSignal.LinkedSignal = orbitSignal;
					orbitSignal.LoadData(timeSignal);
					orbitSignal.Pinned = timeSignal.Pinned;
					list.Add(orbitSignal);
				}
				foreach (IBaseData item in list)
				{
					signals.Add((T)item);
				}
			}
			// Each signal gets its coordinate system from the renderer before it enters the
			// container, inside one BeginUpdate/EndUpdate pair.
			foreach (T signal2 in signals)
			{
				signalRenderer.AssignCoordinateSystem(signal2);
				SignalContainer.Add(signal2);
			}
			SignalContainer.EndUpdate();
			// The newest entry becomes current. With two signals already present and three added,
			// index 4 is selected.
			CurrentSignal = SignalContainer[SignalContainer.Count - 1];
			SetShowAlarms();
			// The 3D-style modes (Wireframe and above) need all spectra to share units. When they
			// do not, the wrapper's choices are reset and the plugin falls back to the container's
			// default display type, rebuilding the view.
			if (currentDisplayType >= DisplayTypes.Wireframe)
			{
				if (SignalContainer is SpectrumContainer spectrumContainer && !spectrumContainer.CheckAllTheSameUnits())
				{
					wrapper.SetDisplayTypes(SignalContainer.AllowedDisplayTypes, SignalContainer.DefaultDisplayType);
					currentDisplayType = SignalContainer.DefaultDisplayType;
					ViewStyleChanged();
				}
			}
			if (currentDisplayType == DisplayTypes.Orbit)
			{
				signalRenderer.CurrentView.ReorderCoordinateSystemsForOrbit();
			}
			SignalContainer.UpdateColorIndexes();
			// Vertices and textures are rebuilt for every coordinate system in the view, not only
			// for the new signals, using each coordinate system's current log settings.
			for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
			{
				signalRenderer.CurrentView[i].Signals.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
				signalRenderer.CurrentView[i].Signals.PrepareTextures();
				if (signalRenderer.CurrentView[i].Signals is TrendContainer trendContainer)
				{
					trendContainer.ToggleAverage(calculateAverageTrend);
				}
			}
			signalRenderer.CurrentSignal = CurrentSignal;
			// The viewport is sized to the render control and the stored camera matrices are set
			// before the coordinate systems are laid out and the axes aligned; the viewport is set
			// again after each of those steps.
			DX.Instance.SetViewPort(RenderControl.Width, RenderControl.Height);
			DX.Instance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);
			signalRenderer.CurrentView.SetupCoordinateSystems();
			DX.Instance.SetViewPort(RenderControl.Width, RenderControl.Height);
			signalRenderer.CurrentView.AlignAxes();
			DX.Instance.SetViewPort(RenderControl.Width, RenderControl.Height);
			// Overlap mode needs the coordinate systems normalized again once new signals change
			// the data ranges.
			if (currentDisplayType == DisplayTypes.Overlap)
			{
				signalRenderer.CurrentView.NormalizeAutomatically();
			}
			// The broadcast marks the current signal as new (isNewSignal: true), then
			// SignalContainerChanged refreshes the wrapper, tool windows, alarms, markers and
			// normalization.
			DoPluginChangeCallback(this, new SignalContainerChange(SignalContainer));
			DoPluginChangeCallback(this, new CurrentSignalChange(CurrentSignal, isNewSignal: true));
			DoPluginChangeCallback(this, new PresenterChange(signalRenderer.CurrentView));
			SignalContainerChanged();
			lastActiveCoordinateSystem = CurrentSignal?.CoordinateSystem;
		}

		/// <summary>
		/// Adds one signal without orbit handling. The container's display type is synchronized
		/// with the renderer first, trends and distribution trends take the current alarm setting
		/// right away, and the new signal becomes current. Broadcasts match Add&lt;T&gt;, followed
		/// by rearranging the signal's comments for the control size.
		/// </summary>
		public void Add(IBaseData signal)
		{
			signalRenderer.RenderCaptionBar = RenderCaptionBar;
			SignalContainer!.CurrentDisplayType = signalRenderer.DisplayType;
			SignalContainer.BeginUpdate();
			SignalContainer.Add(signal);
			SignalContainer.EndUpdate();
			if (signal is Trend trend)
			{
				trend.AlarmsVisible = showAlarms;
				trend.ToggleAverage(calculateAverageTrend);
			}
			if (signal is DistributionTrend distributionTrend)
			{
				distributionTrend.AlarmsVisible = showAlarms;
			}
			// Same unit check as in Add<T>: a mix of units in a 3D-style mode falls back to the
			// container's default display type.
			if (SignalContainer is SpectrumContainer spectrumContainer && currentDisplayType >= DisplayTypes.Wireframe && !spectrumContainer.CheckAllTheSameUnits())
			{
				wrapper.SetDisplayTypes(SignalContainer.AllowedDisplayTypes, SignalContainer.DefaultDisplayType);
				currentDisplayType = SignalContainer.DefaultDisplayType;
				ViewStyleChanged();
			}
			signalRenderer.AssignCoordinateSystem(signal);
			signal.PrepareComments();
			signalRenderer.CurrentView.SetupCoordinateSystems();
			signalRenderer.CurrentView.AlignAxes();
			SignalContainer.UpdateColorIndexes();
			// In spectrogram modes one picture is built from all spectra, so the whole container
			// of the signal's coordinate system is reset and rebuilt. In other modes only the new
			// signal's vertices are prepared, using the container's minimum values.
			if (currentDisplayType >= DisplayTypes.Spectrogram2D)
			{
				if (signal.CoordinateSystem.Signals is SpectrumContainer spectrumContainer2)
				{
					spectrumContainer2.ResetToOriginalValues();
					spectrumContainer2.SetupVertices(currentDisplayType, signal.CoordinateSystem.GetLogSettings());
					spectrumContainer2.ComputeScaleAndTranslation();
				}
			}
			else
			{
				signal.PrepareVertices(currentDisplayType, signal.CoordinateSystem.GetLogSettings(), signal.CoordinateSystem.Signals.MinimumValues);
			}
			CurrentSignal = signal;
			signalRenderer.CurrentSignal = CurrentSignal;
			// Trend containers recompute their time signal markers after every add so the new
			// trend is included.
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.PrepareTimesignalMarkers();
			}
			if (currentDisplayType == DisplayTypes.Overlap)
			{
				signalRenderer.CurrentView.NormalizeAutomatically();
			}
			DoPluginChangeCallback(this, new SignalContainerChange(SignalContainer));
			DoPluginChangeCallback(this, new CurrentSignalChange(CurrentSignal, isNewSignal: true));
			DoPluginChangeCallback(this, new PresenterChange(signalRenderer.CurrentView));
			// Comments are rearranged after the broadcasts, using the renderer's top offset and
			// the control's size.
			signal.Comments?.Rearrange(signalRenderer.TopOffset, RenderControl.Width, RenderControl.Height);
			SignalContainerChanged();
			lastActiveCoordinateSystem = CurrentSignal?.CoordinateSystem;
			SetShowAlarms();
		}

		public void Remove<T>(List<T> signals) where T : IBaseData
		{
			RemoveInternal(signals as List<IBaseData>);
		}

		/// <summary>
		/// Wraps one signal in a list; unlike RemoveSignals, a linked partner is not removed with
		/// it.
		/// </summary>
		public void Remove<T>(T signal) where T : IBaseData
		{
			RemoveInternal(new List<IBaseData> { signal });
		}

		/// <summary>
		/// Accepts null to clear the selection. The base change handler runs with newSignal false
		/// and the wrapper receives the container together with the new selection.
		/// </summary>
		public void SetCurrentSignal(IBaseData? signal)
		{
			CurrentSignal = signal;
			CurrentSignalChanged(newSignal: false);
			wrapper?.SetSignalContainer(SignalContainer, CurrentSignal);
		}

		/// <summary>
		/// The form gets the fine-tuning callback so its percentage control can retune every
		/// spectrum, and receives the current container and signal right away.
		/// </summary>
		public void AttachBearingDatabase(IBearingDatabaseForm value)
		{
			bearingDatabaseForm = value;
			bearingDatabaseForm.TurningfrequencyFinetuning = TurningfrequencyFinetuning;
			bearingDatabaseForm.SetSignalContainer(SignalContainer, CurrentSignal);
		}

		/// <summary>
		/// The base handler runs first, then the renderer adapts to the new client size.
		/// </summary>
		public override void SizeChanged(Rectangle clientRect)
		{
			base.SizeChanged(clientRect);
			signalRenderer.SizeChanged();
		}

		/// <summary>
		/// Removes every signal whose model's Root is the given root item, compared by reference;
		/// signals without a model are kept. Nothing happens when there is no container.
		/// </summary>
		public void RemoveSignalsByRootModel(ViewerBaseTreeModel rootItem)
		{
			if (SignalContainer == null)
			{
				return;
			}
			List<IBaseData> list = new List<IBaseData>();
			foreach (IBaseData signal in SignalContainer)
			{
				if (signal.Model?.Root == rootItem)
				{
					list.Add(signal);
				}
			}
			RemoveInternal(list);
		}

		/// <summary>
		/// Pushes the new current signal to the view, the renderer and every open tool window.
		/// Spectrum-only windows (frequency bands, bearing database) are updated only when the
		/// current signal is a Spectrum, so they keep their last spectrum otherwise.
		/// </summary>
		protected override void CurrentSignalChanged(bool newSignal)
		{
			UpdateSignalInfo();
			if (signalRenderer.CurrentView != null)
			{
				signalRenderer.CurrentView.CurrentSignal = CurrentSignal;
			}
			signalRenderer.CurrentSignal = CurrentSignal;
			signalRenderer.SetShowSingleSignal(showSingleSignal);
			axisSettingsForm?.SetSignal(CurrentSignal);
			averagingFormHost?.Form?.SetCurrentSignal(CurrentSignal);
			if (CurrentSignal is Spectrum spectrum)
			{
				frequencyBandsForm?.SetCurrentSignal(spectrum);
				bearingDatabaseForm?.SetCurrentSpectrum(spectrum);
			}
			if (demodulationForm != null)
			{
				demodulationForm.UpdateInterface();
			}
			// Shows 0 when the current signal is not a SignalItem or has no turning frequency,
			// through GetValueOrDefault.
			wrapper?.SetTurningFrequency(((CurrentSignal as SignalItem)?.CurrentTurningFrequency).GetValueOrDefault());
			// Auto-normalize is offered only for the modes below Wireframe and for Orbit.
			wrapper?.EnableAutoNormalize(currentDisplayType < DisplayTypes.Wireframe || currentDisplayType == DisplayTypes.Orbit);
			SetShowAlarms();
		}

		/// <summary>
		/// Hit testing tries the Y axis area first, then the plot area, then the title bar. A hit
		/// on a different coordinate system that holds signals selects its first signal and claims
		/// the event; the view's own MouseDown can claim it too.
		/// </summary>
		protected override void MouseDown(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			needsRedrawing = false;
			cancelOtherPlugins = false;
			if (signalRenderer.CurrentView != null)
			{
				ICoordinateSystemBase? coordinateSystemBase = signalRenderer.CurrentView.GetCoordinateSystemByYAxis(e.X, e.Y) ?? signalRenderer.CurrentView.GetCoordinateSystem(e.X, e.Y) ?? signalRenderer.CurrentView.GetCoordinateSystemByTitleBar(e.X, e.Y);
				if (coordinateSystemBase != null && coordinateSystemBase != lastActiveCoordinateSystem && coordinateSystemBase.Signals != null && coordinateSystemBase.Signals.Count > 0)
				{
					SetCurrentSignal(coordinateSystemBase.Signals[0]);
					lastActiveCoordinateSystem = coordinateSystemBase;
					needsRedrawing = true;
					cancelOtherPlugins = true;
				}
			}
			if (signalRenderer.CurrentView != null && signalRenderer.CurrentView.MouseDown(e.X, e.Y))
			{
				needsRedrawing = true;
				cancelOtherPlugins = true;
			}
		}

		/// <summary>
		/// Mouse moves are handled only by the view; a handled move requests a redraw and stops
		/// other plugins.
		/// </summary>
		protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			needsRedrawing = false;
			cancelOtherPlugins = false;
			if (signalRenderer.CurrentView != null && signalRenderer.CurrentView.MouseMove(e.X, e.Y))
			{
				needsRedrawing = true;
				cancelOtherPlugins = true;
			}
		}

		/// <summary>
		/// The view reports which diagram button was released on. A close button removes the
		/// diagram's signals; a pin button pins them when the button currently shows Unpinned and
		/// unpins them otherwise.
		/// </summary>
		protected override void MouseUp(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			needsRedrawing = false;
			cancelOtherPlugins = false;
			RenderButton renderButton = signalRenderer.CurrentView?.MouseUp(e.X, e.Y);
			if (renderButton != null)
			{
				needsRedrawing = true;
				cancelOtherPlugins = true;
				if (renderButton is Classes.CloseButton)
				{
					CloseDiagram(renderButton.CoordinateSystem);
				}
				else if (renderButton is PinButton pinButton)
				{
					PinDiagram(pinButton.Pinned == DiagramPin.Unpinned, pinButton.CoordinateSystem);
				}
			}
		}

		/// <summary>
		/// Connects every wrapper callback to its handler and enables features by container type
		/// and license flags; bearing database, expert feedback, condition analyzer and task
		/// features depend on both. When the wrapper is of another type the `as` cast gives null
		/// and nothing is wired.
		/// </summary>
		protected override void SetupContextMenuAndTools()
		{
			wrapper = GetGuiWrapper() as PresenterPluginGuiWrapper;
			if (wrapper == null)
			{
				return;
			}
			wrapper.HoverSignal = OnHoverSignal;
			wrapper.CurrentSignalChanged = OnCurrentSignalChanged;
			wrapper.DisplayTypeChanged = OnDisplayTypeChanged;
			wrapper.ShowAlarms = OnShowAlarms;
			wrapper.CreateOrderSpectrums = OnCreateOrderSpectrums;
			wrapper.ShowTimeSignalMarkers = OnShowTimeSignalMarkers;
			wrapper.ShowSingleSignal = OnShowSingleSignal;
			wrapper.ShowAxisSettings = OnShowAxisSettings;
			wrapper.TurningFrequencyEdited = OnTurningFrequencyEdited;
			wrapper.ResetTurningFrequency = OnResetTurningFrequency;
			wrapper.ShowSpectrogramSettings = OnShowSpectrogramSettings;
			wrapper.ShowIntegrationForm = OnShowIntegrationForm;
			wrapper.ShowDifferentiationForm = OnShowDifferentiationForm;
			wrapper.RemoveSignals = RemoveSignals;
			wrapper.ShowFrequencyBands = OnShowFrequencyBandsControl;
			wrapper.SetSignalContainer(SignalContainer, null);
			wrapper.SetDisplayTypes(SignalContainer.AllowedDisplayTypes, currentDisplayType);
			wrapper.NormalizeCoordinateSystems = OnNormalizeCoordinateSystems;
			wrapper.CalculateDemodulation = OnShowDemodulationForm;
			wrapper.ToggleAverage = OnToggleAverage;
			wrapper.ShowAveragingOptions = ShowAveragingOptions;
			wrapper.EnableBearingDB(SignalContainer is ISpectrumContainer && (ViewerLicense.FeatureOnlineBearingDbEnabled || ViewerLicense.FeatureSUBearingDatabaseEnabled));
			wrapper.EnableComments(ViewerLicense.FeatureCommentsEnabled && PageType != PageType.IotTicket);
			wrapper.EnableExpertFeedback(SignalContainer is TrendContainer && ViewerLicense.FeatureViewExpertFeedbackEnabled);
			wrapper.EnableConditionanalyser(SignalContainer is SpectrumContainer && ViewerLicense.FeatureViewConditionAnalyzerResultsEnabled);
			wrapper.EnableMaximo(SignalContainer is TrendContainer && ViewerLicense.CanAddMaximoTask);
		}

		/// <summary>
		/// Reapplies the comment feature switch, which depends on the page type, after the base
		/// class has overridden page-type settings.
		/// </summary>
		protected override void OverrideWithPageType()
		{
			base.OverrideWithPageType();
			wrapper.EnableComments(ViewerLicense.FeatureCommentsEnabled && PageType != PageType.IotTicket);
		}

		/// <summary>
		/// The global options subscription is removed first, so no options change reaches a plugin
		/// whose renderer and windows are gone. Each tool window is disposed and its field cleared
		/// before the base class disposes.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				globalChangeDelegator.OnOptionsChange -= OnOptionsChange;
				signalRenderer?.Cleanup();
				signalRenderer = null;
				axisSettingsForm?.Dispose();
				axisSettingsForm = null;
				frequencyBandsForm?.Dispose();
				frequencyBandsForm = null;
				spectrogramPropertiesForm?.Dispose();
				spectrogramPropertiesForm = null;
				demodulationForm?.Dispose();
				demodulationForm = null;
				tooltip?.Dispose();
				tooltip = null;
				bearingDatabaseForm?.Dispose();
				bearingDatabaseForm = null;
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only one demodulation window exists at a time; a second request brings it to the front.
		/// A new window gets the time signal tab names, this page's tab name and its last location.
		/// </summary>
		private void OnShowDemodulationForm()
		{
			if (demodulationForm == null)
			{
				demodulationForm = objectFactory.CreateDemodulationForm();
				demodulationForm.Closed += OnDemodulationFormOnClosed;
				demodulationForm.Activated += OnDemodulationFormOnActivated;
				demodulationForm.GetDemodulatedTimesignal = OnGetDemodulatedTimesignal;
				demodulationForm.CheckCalculationPossible = OnCheckDemodCalculationPossible;
				demodulationForm.SetTabNames(GetTimesignalTabs());
				demodulationForm.TabName = GetTabName();
				demodulationForm.UpdateInterface();
				demodulationForm.Show(lastDemodulationFormLocation);
			}
			else
			{
				demodulationForm.BringToFront();
			}
		}

		/// <summary>
		/// Demodulation is allowed only when the current signal is a raw time signal and the target
		/// tab's viewer has no signal with the demodulated guid. That guid is the source guid plus
		/// "_demod" plus the form's high pass value, so "a1" with 500 gives "a1_demod500".
		/// GetViewer is asked to create the target viewer if needed.
		/// </summary>
		private bool OnCheckDemodCalculationPossible(decimal lowpass, string tabName)
		{
			ViewerBase<ITimeSignal> viewer = GetViewer<ITimeSignal>(demodulationForm.TargetTab, create: true);
			bool demodulatedCopyExists = CurrentSignal != null && viewer != null && viewer.ContainsSignalWithGuid(CurrentSignal.Guid + "_demod" + demodulationForm.HighPass);
			IBaseData currentSignal = CurrentSignal;
			bool isRawTimeSignal;
			if (currentSignal != null)
			{
				isRawTimeSignal = currentSignal.SignalType == SignalType.RawTimesignal;
			}
			else
			{
				isRawTimeSignal = false;
			}
			return isRawTimeSignal && !demodulatedCopyExists;
		}

		/// <summary>
		/// Works only on a time signal container. Every raw time signal without a demodulated copy
		/// in the target viewer is demodulated with the given low pass and collected, and all
		/// results are added to that viewer in one call. The form is refreshed in any case so its
		/// enabled state follows the new content.
		/// </summary>
		private void OnGetDemodulatedTimesignal(string tabTitle, int lowpass)
		{
			if (SignalContainer is TimeSignalContainer timeSignalContainer)
			{
				ViewerBase<ITimeSignal> viewer = GetViewer<ITimeSignal>(tabTitle, create: true);
				List<ITimeSignal> list = new List<ITimeSignal>();
				foreach (IBaseData item in timeSignalContainer)
				{
					if (!(item is TimeSignal timeSignal) || timeSignal.SignalType != SignalType.RawTimesignal || viewer.ContainsSignalWithGuid(timeSignal.Guid + "_demod" + lowpass))
					{
						continue;
					}
					TimeSignal timeSignal2 = timeSignal.CalculateDemodulation(lowpass);
					list.Add(timeSignal2);
				}
				viewer.Add(list);
			}
			demodulationForm?.UpdateInterface();
		}

		/// <summary>
		/// Tool windows report activation with false to FocusedCallback; only the frequency bands
		/// close handler reports true.
		/// </summary>
		private void OnFrequencyBandsFormActivated(object? sender, EventArgs eventArgs)
		{
			FocusedCallback?.Invoke(this, new EventArgs<bool>(data: false));
		}

		/// <summary>
		/// Showing or hiding bands in the window changes what RenderFrequencyBands draws, so a
		/// redraw is requested.
		/// </summary>
		private void OnFrequencyBandsFormVisibilityChanged(object? sender, EventArgs e)
		{
			DoRedrawCallback();
		}

		private void OnDemodulationFormOnActivated(object? sender, EventArgs e)
		{
			FocusedCallback?.Invoke(this, new EventArgs<bool>(data: false));
		}

		/// <summary>
		/// The window's location is kept for the next opening and the field is cleared so the next
		/// request creates a new window.
		/// </summary>
		private void OnDemodulationFormOnClosed(object? sender, EventArgs e)
		{
			if (demodulationForm != null)
			{
				lastDemodulationFormLocation = demodulationForm.Location;
				demodulationForm = null;
			}
		}

		/// <summary>
		/// Runs after every add and removal. It refreshes the wrapper's enabled actions
		/// (integration and differentiation only for spectrum containers, spectrogram settings only
		/// in spectrogram modes), hands the container to the spectrum tool windows, reapplies
		/// alarms and markers, reinitializes the spectrogram texture, normalizes if required and
		/// updates the turning frequency infobar.
		/// </summary>
		private void SignalContainerChanged()
		{
			if (wrapper != null)
			{
				wrapper.SetSignalContainer(SignalContainer, CurrentSignal);
				wrapper.EnableIntegration(SignalContainer is SpectrumContainer && SignalContainer.CheckCanIntegrateAnySignal(true));
				wrapper.EnableDifferentiation(SignalContainer is SpectrumContainer && SignalContainer.CheckCanDifferentiateAnySignal(true));
				wrapper.EnableSpectrogramSettings(SignalContainer is SpectrumContainer && (currentDisplayType == DisplayTypes.Spectrogram2D || currentDisplayType == DisplayTypes.Spectrogram3D));
				wrapper.EnableOrders(SignalContainer.CheckCanCreateOrderSpectrums(true));
			}
			if (SignalContainer is SpectrumContainer spectrumContainer && CurrentSignal is Spectrum spectrum)
			{
				frequencyBandsForm?.SetSignalContainer(spectrumContainer, spectrum);
				bearingDatabaseForm?.SetSignalContainer(spectrumContainer, spectrum);
			}
			SetShowAlarms();
			SetTimeSignalMarkers();
			InitTexture();
			if (normalizingEnabled || signalRenderer.CurrentView?.DisplayType == DisplayTypes.Overlap)
			{
				NormalizeAutomatically();
			}
			CheckForTurningFrequencies();
		}

		/// <summary>
		/// Spectra must all have a turning frequency whose absolute value is above zero; other item
		/// types are ignored. With spectra at 25 Hz and one without a value the infobar is shown. A
		/// container with no spectra counts as complete and hides it.
		/// </summary>
		private void CheckForTurningFrequencies()
		{
			if (!(SignalContainer is SpectrumContainer spectrumContainer))
			{
				return;
			}
			bool allHaveTurningFrequency = true;
			foreach (IBaseData item in spectrumContainer)
			{
				if (item is Spectrum spectrum)
				{
					allHaveTurningFrequency = allHaveTurningFrequency && spectrum.CurrentTurningFrequency.HasValue && Math.Abs(spectrum.CurrentTurningFrequency.Value) > 0.0;
				}
			}
			if (allHaveTurningFrequency)
			{
				HideInfobarCallback?.Invoke();
			}
			else
			{
				ShowInfobarCallback?.Invoke(Strings.ViewerLabelNoTurningFrequency);
			}
		}

		/// <summary>
		/// All takes every signal. Other keeps the current signal and any signal linked to it, and
		/// pulls the partner of each removed signal in as well. Any other action removes the
		/// current signal together with its linked partner. Nothing happens when the list stays
		/// empty.
		/// </summary>
		private void RemoveSignals(RemoveSignalAction removeSignalAction)
		{
			List<IBaseData> list = new List<IBaseData>();
			switch (removeSignalAction)
			{
			case RemoveSignalAction.All:
				foreach (IBaseData signal in SignalContainer!)
				{
					list.Add(signal);
				}
				break;
			case RemoveSignalAction.Other:
				foreach (IBaseData signal2 in SignalContainer!)
				{
					if (signal2 != CurrentSignal && signal2.LinkedSignal != CurrentSignal)
					{
						list.Add(signal2);
						if (signal2.LinkedSignal != null && !list.Contains(signal2.LinkedSignal))
						{
							list.Add(signal2.LinkedSignal);
						}
					}
				}
				break;
			default:
				if (CurrentSignal != null)
				{
					list.Add(CurrentSignal);
					if (CurrentSignal.LinkedSignal != null)
					{
						list.Add(CurrentSignal.LinkedSignal);
					}
				}
				break;
			}
			if (list.Count > 0)
			{
				RemoveInternal(list);
			}
		}

		/// <summary>
		/// Builds differentiated copies of every spectrum in this container and adds them to this
		/// same plugin.
		/// </summary>
		private void OnShowDifferentiationForm()
		{
			List<Spectrum> list = new List<Spectrum>();
			foreach (IBaseData signal in SignalContainer!)
			{
				if (signal is Spectrum spectrum)
				{
					// Each spectrum yields up to two results, differentiated once and twice. A null
					// result means that variant is not possible and is skipped.
					Spectrum spectrum2 = spectrum.Differentiate(once: true);
					if (spectrum2 != null)
					{
						list.Add(spectrum2);
					}
					spectrum2 = spectrum.Differentiate(once: false);
					if (spectrum2 != null)
					{
						list.Add(spectrum2);
					}
				}
			}
			// An empty result list makes Add return without changes or broadcasts.
			Add(list);
		}

		/// <summary>
		/// Without the dialog option, every spectrum is integrated once and twice and the non-null
		/// results are added here, like differentiation. With the dialog, a modal window picks
		/// signals, the number of integrations and the target tab. Options are kept only on OK, but
		/// the window's position and size are remembered even after cancel.
		/// </summary>
		private void OnShowIntegrationForm()
		{
			if (!Options.Options.Instance.StartupOptions.UseIntegrationDialog)
			{
				List<Spectrum> list = new List<Spectrum>();
				foreach (IBaseData signal in SignalContainer!)
				{
					if (signal is Spectrum spectrum)
					{
						Spectrum spectrum2 = spectrum.Integrate(once: true);
						if (spectrum2 != null)
						{
							list.Add(spectrum2);
						}
						spectrum2 = spectrum.Integrate(once: false);
						if (spectrum2 != null)
						{
							list.Add(spectrum2);
						}
					}
				}
				Add(list);
				return;
			}
			using TwoOptionsForm twoOptionsForm = new TwoOptionsForm(SignalContainer.DescriptionResourceName, Strings.ButtonIntegrate1x, Strings.ButtonIntegrate2x, (IBaseData data, bool b) => data.CheckCanIntegrate(b), Strings.CaptionIntegration + " - ");
			if (lastIntegrationFormPosition.HasValue)
			{
				twoOptionsForm.StartPosition = FormStartPosition.Manual;
				twoOptionsForm.Location = lastIntegrationFormPosition.Value;
			}
			if (lastIntegrationFormSize.HasValue)
			{
				twoOptionsForm.Size = lastIntegrationFormSize.Value;
			}
			// Time signal containers offer time signal tabs as targets; all other containers offer
			// spectrum tabs.
			twoOptionsForm.SetTargets((SignalContainer is TimeSignalContainer) ? GetTimesignalTabs() : GetSpectrumTabs());
			twoOptionsForm.TwoOptions = integrationOptions;
			twoOptionsForm.SetSignalContainer(SignalContainer);
			twoOptionsForm.CurrentSignal = CurrentSignal;
			if (twoOptionsForm.ShowDialog() == DialogResult.OK)
			{
				integrationOptions = twoOptionsForm.TwoOptions;
				foreach (IntegrationModel listViewElement in twoOptionsForm.ListViewElements)
				{
					if (listViewElement.Checked && listViewElement.Signal is Spectrum item)
					{
						Integrate(item, integrationOptions.Option1Selected, integrationOptions.LastTarget);
					}
				}
			}
			lastIntegrationFormPosition = twoOptionsForm.Location;
			lastIntegrationFormSize = twoOptionsForm.Size;
		}

		/// <summary>
		/// Integrates one spectrum and sends the result to the viewer of the target tab, creating
		/// it if needed. The copy gets a fresh guid so it does not collide with the source and
		/// cannot save comments. It is disposed when no viewer is available or the add throws, and
		/// the exception is rethrown.
		/// </summary>
		private void Integrate(Spectrum item, bool once, string target)
		{
			Spectrum spectrum = item.Integrate(once);
			if (spectrum == null)
			{
				return;
			}
			try
			{
				spectrum.AllowSaveComment = false;
				spectrum.Guid = Guid.NewGuid().ToString();
				ViewerBase<ISpectrum> viewer = GetViewer<ISpectrum>(target, create: true);
				if (viewer != null)
				{
					viewer.Add(spectrum);
					// When the target is this same viewer the cursors are already in place; any
					// other viewer gets the current cursor positions.
					if (viewer != RenderControl)
					{
						viewer.SendPluginChange(this, new CursorInitChange(lastBaseCursorX, lastMeasureCursorX));
					}
				}
				else
				{
					spectrum.Dispose();
				}
			}
			catch (Exception)
			{
				spectrum.Dispose();
				throw;
			}
		}

		/// <summary>
		/// Resets turning frequencies on all signal items or on the current one and its linked
		/// partner. Afterwards the wrapper shows the current value, order creation is re-evaluated,
		/// orbit data is reloaded, and a TurningFrequencyChange with 0.0 informs the other plugins.
		/// </summary>
		private void OnResetTurningFrequency(bool applyToAll)
		{
			if (applyToAll)
			{
				foreach (IBaseData signal in SignalContainer!)
				{
					if (signal is ISignalItem signalItem)
					{
						signalItem.ResetTurningFrequency();
					}
				}
			}
			else if (CurrentSignal is ISignalItem signalItem2)
			{
				signalItem2.ResetTurningFrequency();
				if (signalItem2.LinkedSignal is ISignalItem signalItem3)
				{
					signalItem3.ResetTurningFrequency();
				}
			}
			if (CurrentSignal is ISignalItem signalItem4 && wrapper != null)
			{
				wrapper.SetTurningFrequency(signalItem4.CurrentTurningFrequency.GetValueOrDefault());
				wrapper.EnableOrders(SignalContainer.CheckCanCreateOrderSpectrums(true));
			}
			UpdateOrbitPlot();
			DoPluginChangeCallback(this, new TurningFrequencyChange(0.0));
			CheckForTurningFrequencies();
			DoRedrawCallback();
		}

		/// <summary>
		/// Stores the flag and applies it to every trend before redrawing.
		/// </summary>
		private void OnShowTimeSignalMarkers(bool value)
		{
			showTimeSignalMarkers = value;
			SetTimeSignalMarkers();
			DoRedrawCallback();
		}

		/// <summary>
		/// Opens the spectrogram settings only when the current signal's coordinate system holds a
		/// spectrum container. A new window is bound to the current view, the renderer's texture
		/// settings and the container's bandwidth, and is placed at its last location.
		/// </summary>
		private void OnShowSpectrogramSettings()
		{
			if (CurrentSignal?.CoordinateSystem?.Signals is ISpectrumContainer spectrumContainer)
			{
				if (spectrogramPropertiesForm == null)
				{
					spectrogramPropertiesForm = objectFactory.CreateSpectrogramSettingsForm();
					spectrogramPropertiesForm.Closed += OnSpectrogramPropertiesFormClosed;
					spectrogramPropertiesForm.Activated += OnSpectrogramPropertiesFormActivated;
					spectrogramPropertiesForm.SetView(signalRenderer.CurrentView);
					spectrogramPropertiesForm.InitGradientTexture(signalRenderer.TextureProperties);
					spectrogramPropertiesForm.BandWidthChanged += OnBandWidthChanged;
					spectrogramPropertiesForm.GradientTextureChanged += OnTextureChanged;
					spectrogramPropertiesForm.InitBandWidth(spectrumContainer.SpectrogramBandwidth);
					spectrogramPropertiesForm.IgnoreTimeStampsChanged = OnIgnoreTimeStampsChanged;
					spectrogramPropertiesForm.Show(lastFormLocationSpectrogramProperites);
				}
				else
				{
					spectrogramPropertiesForm.BringToFront();
				}
			}
		}

		/// <summary>
		/// The renderer's texture flag is stored first, even if the method then returns early, so
		/// later view rebuilds pick it up. Only the first coordinate system is rebuilt: its display
		/// type is set to None while values are reset, Z values overridden, layout and vertices
		/// rebuilt, then restored. While timestamps are ignored the time axis unit becomes Unknown
		/// (Y in 2D spectrograms, Z in 3D).
		/// </summary>
		private void OnIgnoreTimeStampsChanged(bool value)
		{
			signalRenderer.TextureProperties.IgnoreTimestamps = value;
			if (CurrentSignal == null || signalRenderer.CurrentView == null || signalRenderer.CurrentView.CoordinateSystemsCount == 0 || signalRenderer.CurrentView.DisplayType < DisplayTypes.Spectrogram2D)
			{
				return;
			}
			if (signalRenderer.CurrentView[0].Signals is SpectrumContainer spectrumContainer)
			{
				spectrumContainer.SetCurrentDisplayType(DisplayTypes.None);
				spectrumContainer.IgnoreTimestampsInSpectogram = value;
				spectrumContainer.ResetToOriginalValues();
				spectrumContainer.OverrideZValues();
				signalRenderer.CurrentView[0].Setup();
				spectrumContainer.SetupVertices(signalRenderer.CurrentView.DisplayType, signalRenderer.CurrentView[0].GetLogSettings());
				if (signalRenderer.CurrentView.DisplayType == DisplayTypes.Spectrogram2D)
				{
					signalRenderer.CurrentView[0].YAxis.OriginalUnit = (value ? DefaultUnits.Unknown : CurrentSignal.UnitY);
				}
				else
				{
					signalRenderer.CurrentView[0].ZAxis.OriginalUnit = (value ? DefaultUnits.Unknown : CurrentSignal.UnitZ);
				}
				signalRenderer.CurrentView[0].Signals.ComputeScaleAndTranslation();
				spectrumContainer.SetCurrentDisplayType(signalRenderer.CurrentView.DisplayType);
				signalRenderer.CurrentView[0].CorrectBounds();
			}
			DoRedrawCallback();
		}

		private void OnSpectrogramPropertiesFormActivated(object? sender, EventArgs eventArgs)
		{
			FocusedCallback?.Invoke(this, new EventArgs<bool>(data: false));
		}

		private void OnSpectrogramPropertiesFormClosed(object? sender, EventArgs eventArgs)
		{
			if (spectrogramPropertiesForm != null)
			{
				lastFormLocationSpectrogramProperites = spectrogramPropertiesForm.Location;
				spectrogramPropertiesForm = null;
			}
		}

		/// <summary>
		/// The flag is kept so CurrentSignalChanged can reapply it; other plugins get a
		/// SignalVisibilityChange.
		/// </summary>
		private void OnShowSingleSignal(bool value)
		{
			showSingleSignal = value;
			signalRenderer.SetShowSingleSignal(showSingleSignal);
			DoPluginChangeCallback(this, new SignalVisibilityChange());
			DoRedrawCallback();
		}

		/// <summary>
		/// Sets the turning frequency on all signal items or on the current one and its linked
		/// partner. The orbit is reloaded after the all-signals branch and when the current signal
		/// has an item partner. Order availability, the bearing and band windows, the other plugins
		/// and the infobar are then refreshed.
		/// </summary>
		private void OnTurningFrequencyEdited(double value, bool applyToAll)
		{
			if (applyToAll)
			{
				foreach (IBaseData signal in SignalContainer!)
				{
					if (signal is ISignalItem signalItem)
					{
						signalItem.CurrentTurningFrequency = value;
					}
				}
				UpdateOrbitPlot();
			}
			else if (CurrentSignal is ISignalItem signalItem2)
			{
				signalItem2.CurrentTurningFrequency = value;
				if (signalItem2.LinkedSignal is ISignalItem signalItem3)
				{
					signalItem3.CurrentTurningFrequency = value;
					UpdateOrbitPlot();
				}
			}
			wrapper?.EnableOrders(SignalContainer.CheckCanCreateOrderSpectrums(true));
			bearingDatabaseForm?.RefreshBearings();
			frequencyBandsForm?.RefreshTree();
			DoPluginChangeCallback(this, new TurningFrequencyChange(value));
			DoRedrawCallback();
			CheckForTurningFrequencies();
		}

		/// <summary>
		/// Only trend containers carry time signal markers; every trend receives the flag inside
		/// one BeginUpdate/EndUpdate pair.
		/// </summary>
		private void SetTimeSignalMarkers()
		{
			if (SignalContainer is TrendContainer)
			{
				SignalContainer!.BeginUpdate();
				foreach (IBaseData signal in SignalContainer)
				{
					if (signal is Trend trend)
					{
						trend.ShowTimesignalMarkers = showTimeSignalMarkers;
					}
				}
				SignalContainer.EndUpdate();
			}
		}

		/// <summary>
		/// Stores the flag, applies it to trends, then rebuilds vertices for every coordinate
		/// system, reapplies averaging, lays out and aligns, and broadcasts like an add. It uses
		/// the current view directly, so a view must exist.
		/// </summary>
		private void OnShowAlarms(bool value)
		{
			showAlarms = value;
			SetShowAlarms();
			for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
			{
				signalRenderer.CurrentView[i].Signals.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
				if (signalRenderer.CurrentView[i].Signals is TrendContainer trendContainer)
				{
					trendContainer.ToggleAverage(calculateAverageTrend);
				}
			}
			signalRenderer.CurrentView.SetupCoordinateSystems();
			signalRenderer.CurrentView.AlignAxes();
			DoPluginChangeCallback(this, new SignalContainerChange(SignalContainer));
			DoPluginChangeCallback(this, new CurrentSignalChange(CurrentSignal));
			DoPluginChangeCallback(this, new PresenterChange(signalRenderer.CurrentView));
			if (normalizingEnabled || signalRenderer.CurrentView?.DisplayType == DisplayTypes.Overlap)
			{
				NormalizeAutomatically();
			}
			DoRedrawCallback();
		}

		/// <summary>
		/// Only one axis settings window exists. A new one subscribes to every axis event (auto
		/// scale, log, unit, decimal places, bounds, zoom, actions) for all three axes and starts
		/// with the current synchronous-axes mode and decimal places from the options.
		/// </summary>
		private void OnShowAxisSettings()
		{
			if (axisSettingsForm == null)
			{
				axisSettingsForm = objectFactory.CreateAxisSettingsForm(SignalContainer.DescriptionResourceName);
				axisSettingsForm.SetSignal(CurrentSignal);
				axisSettingsForm.InitDecimalPlaces(Options.Options.Instance.ViewerOptions.DecimalPlaces);
				axisSettingsForm.XAxisAutoScaleChanged += OnXAxisAutoScaleChanged;
				axisSettingsForm.YAxisAutoScaleChanged += OnYAxisAutoScaleChanged;
				axisSettingsForm.ZAxisAutoScaleChanged += OnZAxisAutoScaleChanged;
				axisSettingsForm.XAxisLogChanged += OnXAxisLogChanged;
				axisSettingsForm.YAxisLogChanged += OnYAxisLogChanged;
				axisSettingsForm.ZAxisLogChanged += OnZAxisLogChanged;
				axisSettingsForm.SynchronousAxesChange += OnSynchronousAxesChange;
				axisSettingsForm.XUnitChanged += OnXUnitChanged;
				axisSettingsForm.YUnitChanged += OnYUnitChanged;
				axisSettingsForm.ZUnitChanged += OnZUnitChanged;
				axisSettingsForm.XDecimalPlacesChanged += OnXDecimalPlacesChanged;
				axisSettingsForm.YDecimalPlacesChanged += OnYDecimalPlacesChanged;
				axisSettingsForm.ZDecimalPlacesChanged += OnZDecimalPlacesChanged;
				axisSettingsForm.XBoundMinimumChanged += OnXBoundMinimumChanged;
				axisSettingsForm.YBoundMinimumChanged += OnYBoundMinimumChanged;
				axisSettingsForm.ZBoundMinimumChanged += OnZBoundMinimumChanged;
				axisSettingsForm.XBoundMaximumChanged += OnXBoundMaximumChanged;
				axisSettingsForm.YBoundMaximumChanged += OnYBoundMaximumChanged;
				axisSettingsForm.ZBoundMaximumChanged += OnZBoundMaximumChanged;
				axisSettingsForm.XZoomMinimumChanged += OnXZoomMinimumChanged;
				axisSettingsForm.YZoomMinimumChanged += OnYZoomMinimumChanged;
				axisSettingsForm.ZZoomMinimumChanged += OnZZoomMinimumChanged;
				axisSettingsForm.XZoomMaximumChanged += OnXZoomMaximumChanged;
				axisSettingsForm.YZoomMaximumChanged += OnYZoomMaximumChanged;
				axisSettingsForm.ZZoomMaximumChanged += OnZZoomMaximumChanged;
				axisSettingsForm.PerformAxisAction += OnPerformAxisAction;
				axisSettingsForm.SynchronousAxes = synchronousAxes;
				axisSettingsForm.Closed += OnAxisSettingsFormClosed;
				axisSettingsForm.Activated += AxisSettingsFormOnActivated;
				// The title is the container's localized description followed by the axes caption.
				axisSettingsForm.Text = StringResourceHelper.GetResourceString(SignalContainer.DescriptionResourceName) + " - " + Strings.ViewerAxes;
				axisSettingsForm.Show(lastFormLocationAxisSettings);
			}
			else
			{
				axisSettingsForm.BringToFront();
			}
		}

		private void AxisSettingsFormOnActivated(object? sender, EventArgs eventArgs)
		{
			FocusedCallback?.Invoke(this, new EventArgs<bool>(data: false));
		}

		/// <summary>
		/// Keeps the window's location for the next opening and clears the field so the next
		/// request creates a new window.
		/// </summary>
		private void OnAxisSettingsFormClosed(object? sender, EventArgs e)
		{
			if (axisSettingsForm != null)
			{
				lastFormLocationAxisSettings = axisSettingsForm.Location;
				axisSettingsForm = null;
			}
		}

		/// <summary>
		/// Alarm visibility is set inside one BeginUpdate/EndUpdate pair; nothing happens without a
		/// container.
		/// </summary>
		private void SetShowAlarms()
		{
			if (SignalContainer != null)
			{
				SignalContainer!.BeginUpdate();
				if (SignalContainer!.CurrentDisplayType == DisplayTypes.MultipleYAxes)
				{
					foreach (IBaseData signal in SignalContainer)
					{
						if (signal is Trend trend)
						{
							// With multiple Y axes only the current trend shows alarms, so
							// overlapping alarm lines of other trends are not drawn. In every
							// other mode all trends follow the toggle.
							trend.AlarmsVisible = showAlarms && CurrentSignal == signal;
						}
						if (signal is DistributionTrend distributionTrend)
						{
							distributionTrend.AlarmsVisible = showAlarms && CurrentSignal == signal;
						}
					}
				}
				else
				{
					foreach (IBaseData signal2 in SignalContainer)
					{
						if (signal2 is Trend trend2)
						{
							trend2.AlarmsVisible = showAlarms;
						}
						if (signal2 is DistributionTrend distributionTrend2)
						{
							distributionTrend2.AlarmsVisible = showAlarms;
						}
					}
				}
				SignalContainer.EndUpdate();
			}
		}

		/// <summary>
		/// Called by the wrapper's signal list. Unlike SetCurrentSignal, it updates only the
		/// renderer and the remembered coordinate system and sends the CurrentSignalChange with a
		/// null sender.
		/// </summary>
		private void OnCurrentSignalChanged(IBaseData signal)
		{
			CurrentSignal = signal;
			signalRenderer.CurrentSignal = CurrentSignal;
			lastActiveCoordinateSystem = CurrentSignal?.CoordinateSystem;
			DoPluginChangeCallback(null, new CurrentSignalChange(signal));
		}

		/// <summary>
		/// Reinitializes the spectrogram texture only when the spectrogram settings window is open
		/// and the view's container holds at least one spectrum, then shows the new texture
		/// settings in that window.
		/// </summary>
		private void InitTexture()
		{
			if (signalRenderer?.CurrentView != null && spectrogramPropertiesForm != null && signalRenderer.CurrentView.Signals is SpectrumContainer spectrumContainer && spectrumContainer.Count > 0)
			{
				signalRenderer.InitTexture(true);
				spectrogramPropertiesForm.InitGradientTexture(signalRenderer.TextureProperties);
			}
		}

		/// <summary>
		/// A null signal passes a null guid, which is handed to HighlightSignal unchanged.
		/// </summary>
		private void OnHoverSignal(IBaseData signal)
		{
			HighlightSignal(signal?.Guid);
		}

		/// <summary>
		/// Sets the normalized range of the axis whose control sent the request to the extremes of
		/// all data in the view. A horizontal control sets X and a vertical one sets Y in 2D; a
		/// depth control sets Z in 3D. With global minimum (0, -2, 5) and maximum (10, 3, 8), a
		/// horizontal request gives X a range of 0 to 10. Senders that are not axis controls change
		/// nothing.
		/// </summary>
		private void NormalizeAxes(object sender)
		{
			if (CurrentSignal?.CoordinateSystem == null)
			{
				return;
			}
			signalRenderer.CurrentView.GetGlobalExtremeDataValues(out var minimum, out var maximum);
			if (sender is AxisControlBase axisControlBase)
			{
				if (CurrentSignal.CoordinateSystem is CoordinateSystem2D coordinateSystem2D)
				{
					if (axisControlBase.AxisType == AxisType.Horizontal)
					{
						if (synchronousAxes)
						{
							signalRenderer.CurrentView.SetNormalizedXMinimum(minimum.X, coordinateSystem2D);
							signalRenderer.CurrentView.SetNormalizedXMaximum(maximum.X, coordinateSystem2D);
						}
						else
						{
							coordinateSystem2D.XAxis.NormalizedMinimum = minimum.X;
							coordinateSystem2D.XAxis.NormalizedMaximum = maximum.X;
						}
					}
					else if (axisControlBase.AxisType == AxisType.Vertical)
					{
						if (synchronousAxes)
						{
							signalRenderer.CurrentView.SetNormalizedYMinimum(minimum.Y, coordinateSystem2D);
							signalRenderer.CurrentView.SetNormalizedYMaximum(maximum.Y, coordinateSystem2D);
						}
						else
						{
							coordinateSystem2D.YAxis.NormalizedMinimum = minimum.Y;
							coordinateSystem2D.YAxis.NormalizedMaximum = maximum.Y;
						}
					}
				}
				if (CurrentSignal.CoordinateSystem is CoordinateSystem3D coordinateSystem3D && axisControlBase.AxisType == AxisType.Depth)
				{
					if (synchronousAxes)
					{
						signalRenderer.CurrentView.SetNormalizedZMinimum(minimum.Z, coordinateSystem3D);
						signalRenderer.CurrentView.SetNormalizedZMaximum(maximum.Z, coordinateSystem3D);
					}
					else
					{
						coordinateSystem3D.ZAxis.NormalizedMinimum = minimum.Z;
						coordinateSystem3D.ZAxis.NormalizedMaximum = maximum.Z;
					}
				}
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Auto scale for X: synchronous mode lets the view apply it to all coordinate systems,
		/// otherwise only the current one changes. The Y and Z handlers below follow the same
		/// pattern, Z only for 3D coordinate systems.
		/// </summary>
		private void OnXAxisAutoScaleChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetXAutoScale(e.Data, coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.XAxis.AutoScale = e.Data;
				}
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		private void OnYAxisAutoScaleChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetYAutoScale(e.Data, coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.YAxis.AutoScale = e.Data;
				}
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		private void OnZAxisAutoScaleChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetZAutoScale(e.Data, coordinateSystem3D);
				}
				else
				{
					coordinateSystem3D.ZAxis.AutoScale = e.Data;
				}
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Renderer callback for axis changes from direct interaction. The change goes to the other
		/// plugins, and to the axis settings window only when the axis belongs to the current
		/// signal's coordinate system.
		/// </summary>
		private void OnAxisChanged(AxisBase axis, AxisChange change)
		{
			PerformAxisChangeNotification(axis, change);
			if (axisSettingsForm != null && CurrentSignal?.CoordinateSystem != null && CurrentSignal!.CoordinateSystem!.HasAxis(axis))
			{
				axisSettingsForm.UpdateAxis(axis, change);
			}
		}

		/// <summary>
		/// Log scaling for X. In synchronous mode the view switches all X axes; otherwise this axis
		/// changes and its container's vertices are rebuilt with the new log settings. Scale and
		/// translation are recomputed in both cases. The Y and Z handlers do the same for their
		/// axes.
		/// </summary>
		private void OnXAxisLogChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal?.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetXLog(e.Data);
				}
				else
				{
					coordinateSystem2D.XAxis.Logarithmic = e.Data;
					Logarithm logSettings = coordinateSystem2D.GetLogSettings();
					coordinateSystem2D.Signals.SetupVertices(currentDisplayType, logSettings);
				}
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Nothing);
				coordinateSystem2D.Signals.ComputeScaleAndTranslation();
			}
		}

		private void OnYAxisLogChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal?.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetYLog(e.Data);
				}
				else
				{
					coordinateSystem2D.YAxis.Logarithmic = e.Data;
					Logarithm logSettings = coordinateSystem2D.GetLogSettings();
					coordinateSystem2D.Signals.SetupVertices(currentDisplayType, logSettings);
				}
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Nothing);
				coordinateSystem2D.Signals.ComputeScaleAndTranslation();
			}
		}

		private void OnZAxisLogChanged(object? sender, EventArgs<bool> e)
		{
			if (CurrentSignal?.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetZLog(e.Data);
				}
				else
				{
					coordinateSystem3D.ZAxis.Logarithmic = e.Data;
					Logarithm logSettings = coordinateSystem3D.GetLogSettings();
					coordinateSystem3D.Signals.SetupVertices(currentDisplayType, logSettings);
				}
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Nothing);
				coordinateSystem3D.Signals.ComputeScaleAndTranslation();
			}
		}

		/// <summary>
		/// Validates the bandwidth on the event data itself so the form can reject the input: it
		/// must be at least twice the current signal's Delta. With Delta 0.5, 1.0 is accepted and
		/// 0.8 is rejected, and any value is rejected when the current signal is not a SignalItem.
		/// An accepted value is applied to the first coordinate system's spectra only in
		/// spectrogram modes.
		/// </summary>
		private void OnBandWidthChanged(object? sender, EventArgs<DoubleEdited> e)
		{
			if (e?.Data == null)
			{
				throw new ArgumentNullException("e:DoubleEdited");
			}
			DoubleEdited data = e.Data;
			SignalItem? signalItem = CurrentSignal as SignalItem;
			data.Accept = signalItem != null && e.Data.Value >= 2.0 * signalItem.Delta;
			if (e.Data.Accept && (currentDisplayType == DisplayTypes.Spectrogram2D || currentDisplayType == DisplayTypes.Spectrogram3D))
			{
				if (signalRenderer.CurrentView[0].Signals is SpectrumContainer spectrumContainer && spectrumContainer.Count > 0)
				{
					spectrumContainer.SpectrogramBandwidth = e.Data.Value;
					spectrumContainer.ResetToOriginalValues();
					spectrumContainer.SetupVertices(currentDisplayType, signalRenderer.CurrentView[0].GetLogSettings());
				}
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// The entered bound is passed through UnscaleValue before it is stored as the normalized
		/// maximum, then other plugins are told which limit changed. The other bound handlers
		/// differ only in axis and limit.
		/// </summary>
		private void OnXBoundMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedXMaximum(coordinateSystem2D.XAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.XAxis.NormalizedMaximum = coordinateSystem2D.XAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Maximum);
				DoRedrawCallback();
			}
		}

		private void OnYBoundMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedYMaximum(coordinateSystem2D.YAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.YAxis.NormalizedMaximum = coordinateSystem2D.YAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Maximum);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Safe to call without renderer or view thanks to the null-conditional chain; a redraw is
		/// requested either way.
		/// </summary>
		private void NormalizeAutomatically()
		{
			signalRenderer?.CurrentView?.NormalizeAutomatically();
			DoRedrawCallback();
		}

		private void OnZBoundMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedZMaximum(coordinateSystem3D.ZAxis.UnscaleValue(e.Data), coordinateSystem3D);
				}
				else
				{
					coordinateSystem3D.ZAxis.NormalizedMaximum = coordinateSystem3D.ZAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Maximum);
				DoRedrawCallback();
			}
		}

		private void OnXBoundMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedXMinimum(coordinateSystem2D.XAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.XAxis.NormalizedMinimum = coordinateSystem2D.XAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Minimum);
				DoRedrawCallback();
			}
		}

		private void OnYBoundMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedYMinimum(coordinateSystem2D.YAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					coordinateSystem2D.YAxis.NormalizedMinimum = coordinateSystem2D.YAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Minimum);
				DoRedrawCallback();
			}
		}

		private void OnZBoundMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetNormalizedZMinimum(coordinateSystem3D.ZAxis.UnscaleValue(e.Data), coordinateSystem3D);
				}
				else
				{
					coordinateSystem3D.ZAxis.NormalizedMinimum = coordinateSystem3D.ZAxis.UnscaleValue(e.Data);
				}
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Minimum);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Decimal places for X; synchronous mode applies them through the view. Labels are rebuilt
		/// with force so the new precision shows at once. The Y and Z handlers match.
		/// </summary>
		private void OnXDecimalPlacesChanged(object? sender, EventArgs<int> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetDecimalPlacesX(coordinateSystem2D, e.Data);
				}
				else
				{
					coordinateSystem2D.XAxis.DecimalPlaces = e.Data;
				}
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		private void OnYDecimalPlacesChanged(object? sender, EventArgs<int> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetDecimalPlacesY(coordinateSystem2D, e.Data);
				}
				else
				{
					coordinateSystem2D.YAxis.DecimalPlaces = e.Data;
				}
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		private void OnZDecimalPlacesChanged(object? sender, EventArgs<int> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetDecimalPlacesZ(coordinateSystem3D, e.Data);
				}
				else
				{
					coordinateSystem3D.ZAxis.DecimalPlaces = e.Data;
				}
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Nothing);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Focus returns to the chart when the viewer is active. Choosing the current type skips
		/// the switch, yet trend markers and orbit handling still run. A 3D-style type is refused
		/// for spectra with mixed units: a message appears and the wrapper's selection is reset to
		/// the current type.
		/// </summary>
		private void OnDisplayTypeChanged(DisplayTypes displaytype)
		{
			if (ViewerActive)
			{
				RenderControl.Focus();
			}
			bool switchAccepted = displaytype != currentDisplayType;
			if (switchAccepted)
			{
				if (displaytype >= DisplayTypes.Wireframe && SignalContainer is SpectrumContainer spectrumContainer)
				{
					switchAccepted = spectrumContainer.CheckAllTheSameUnits();
				}
				if (switchAccepted)
				{
					currentDisplayType = displaytype;
					ViewStyleChanged();
					DoRedrawCallback();
				}
				else
				{
					MessageBoxContainer.Show(() => Strings.ViewerNotPossibleForMultipleDataTypes, () => Strings.Error);
					wrapper.SetDisplayTypes(SignalContainer.AllowedDisplayTypes, currentDisplayType);
				}
			}
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.PrepareTimesignalMarkers();
			}
			if (!(SignalContainer is TimeSignalContainer timeSignalContainer))
			{
				return;
			}
			// Entering Orbit creates a linked OrbitSignal for each time signal whose guid plus
			// "_orbit" is not already in the container, adds them and reorders the coordinate
			// systems for orbit display.
			if (currentDisplayType == DisplayTypes.Orbit)
			{
				List<IBaseData> orbitSignals = new List<IBaseData>();
				foreach (IBaseData item in timeSignalContainer)
				{
					if (item is TimeSignal timeSignal && !SignalContainer.ContainsGuid(timeSignal.Guid + "_orbit"))
					{
						OrbitSignal orbitSignal = new OrbitSignal
						{
							LinkedSignal = timeSignal,
							Pinned = timeSignal.Pinned
						};
						timeSignal.LinkedSignal = orbitSignal;
						orbitSignal.LoadData(timeSignal);
						orbitSignals.Add(orbitSignal);
					}
				}
				Add(orbitSignals);
				signalRenderer.CurrentView.ReorderCoordinateSystemsForOrbit();
				return;
			}
			// Any other mode removes all orbit signals from a time signal container.
			if (currentDisplayType != DisplayTypes.Orbit)
			{
				List<IBaseData> orbitSignals = new List<IBaseData>();
				foreach (IBaseData item in SignalContainer!)
				{
					if (item is OrbitSignal)
					{
						orbitSignals.Add(item);
					}
				}
				Remove(orbitSignals);
			}
		}

		/// <summary>
		/// Normalize and ResetBounds act on the axis whose control sent the request; None does
		/// nothing and any other value throws. A redraw follows every accepted action.
		/// </summary>
		private void OnPerformAxisAction(object sender, EventArgs<AxisAction> e)
		{
			if (CurrentSignal?.CoordinateSystem == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			switch (e.Data)
			{
			case AxisAction.Normalize:
				NormalizeAxes(sender);
				break;
			case AxisAction.ResetBounds:
				ResetAxesBounds(sender);
				break;
			default:
				throw new ArgumentOutOfRangeException("e:action");
			case AxisAction.None:
				break;
			}
			DoRedrawCallback();
		}

		/// <summary>
		/// Stores the new mode and tells the other plugins through a SyncChange.
		/// </summary>
		private void OnSynchronousAxesChange(object? sender, EventArgs<bool> e)
		{
			synchronousAxes = e.Data;
			DoPluginChangeCallback(this, new SyncChange(e.Data));
		}

		/// <summary>
		/// The new gradient is applied only when the first coordinate system's first spectrum is
		/// shown as a spectrogram; a redraw is requested in any case.
		/// </summary>
		private void OnTextureChanged(object? sender, EventArgs<GradientTextureProps> e)
		{
			if (signalRenderer.CurrentView[0].Signals is SpectrumContainer spectrumContainer && spectrumContainer[0] != null && (spectrumContainer[0].CurrentDisplayType == DisplayTypes.Spectrogram2D || spectrumContainer[0].CurrentDisplayType == DisplayTypes.Spectrogram3D))
			{
				signalRenderer.SetTextureProps(e.Data);
			}
			DoRedrawCallback();
		}

		/// <summary>
		/// Unit change for X. Callbacks of the sending axis control are turned off while the unit
		/// is set and the coordinate system rebuilt, so the control's own events do not re-enter
		/// this handler, and turned back on afterwards. Selecting the unit already shown does
		/// nothing. The Y handler matches.
		/// </summary>
		private void OnXUnitChanged(object? sender, EventArgs<Unit> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D && sender is IAxisControlBase axisControlBase && coordinateSystem2D.XAxis.CurrentUnit != e.Data)
			{
				axisControlBase.EnableCallbacks = false;
				coordinateSystem2D.XAxis.CurrentUnit = e.Data;
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetXUnit(coordinateSystem2D);
				}
				CurrentSignal.CoordinateSystem!.Setup();
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.Nothing);
				axisControlBase.EnableCallbacks = true;
				DoRedrawCallback();
			}
		}

		private void OnYUnitChanged(object? sender, EventArgs<Unit> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D && sender is IAxisControlBase axisControlBase && coordinateSystem2D.YAxis.CurrentUnit != e.Data)
			{
				axisControlBase.EnableCallbacks = false;
				coordinateSystem2D.YAxis.CurrentUnit = e.Data;
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetYUnit(coordinateSystem2D);
				}
				CurrentSignal.CoordinateSystem!.Setup();
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Nothing);
				axisControlBase.EnableCallbacks = true;
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Unit change for the Z axis of a 3D coordinate system, with the same callback suppression
		/// on the sending control; senders that are not axis controls are ignored.
		/// </summary>
		private void OnZUnitChanged(object? sender, EventArgs<Unit> e)
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			if (CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (!(sender is IAxisControlBase axisControlBase))
				{
					return;
				}
				axisControlBase.EnableCallbacks = false;
				coordinateSystem3D.ZAxis.CurrentUnit = e.Data;
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetZUnit(coordinateSystem3D);
				}
				signalRenderer.CurrentView.UpdateAxisLabels(force: true);
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Nothing);
				axisControlBase.EnableCallbacks = true;
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Zooming to a new maximum keeps the axis's current minimum; the entered value is unscaled
		/// first. The other zoom handlers keep the opposite limit in the same way.
		/// </summary>
		private void OnXZoomMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetXZoom(coordinateSystem2D.XAxis.Minimum, coordinateSystem2D.XAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					((IAxisBase)coordinateSystem2D.XAxis).Zoom(coordinateSystem2D.XAxis.Minimum, coordinateSystem2D.XAxis.UnscaleValue(e.Data));
				}
				DoRedrawCallback();
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.NormalizedMaximum);
			}
		}

		private void OnYZoomMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetYZoom(coordinateSystem2D.YAxis.Minimum, coordinateSystem2D.YAxis.UnscaleValue(e.Data), coordinateSystem2D);
				}
				else
				{
					((IAxisBase)coordinateSystem2D.YAxis).Zoom(coordinateSystem2D.YAxis.Minimum, coordinateSystem2D.YAxis.UnscaleValue(e.Data));
				}
				DoRedrawCallback();
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.NormalizedMaximum);
			}
		}

		private void OnZZoomMaximumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetZZoom(coordinateSystem3D.ZAxis.Minimum, coordinateSystem3D.ZAxis.UnscaleValue(e.Data), coordinateSystem3D);
				}
				else
				{
					((IAxisBase)coordinateSystem3D.ZAxis).Zoom(coordinateSystem3D.ZAxis.Minimum, coordinateSystem3D.ZAxis.UnscaleValue(e.Data));
				}
				DoRedrawCallback();
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.NormalizedMaximum);
			}
		}

		private void OnXZoomMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetXZoom(coordinateSystem2D.XAxis.UnscaleValue(e.Data), coordinateSystem2D.XAxis.Maximum, coordinateSystem2D);
				}
				else
				{
					((IAxisBase)coordinateSystem2D.XAxis).Zoom(coordinateSystem2D.XAxis.UnscaleValue(e.Data), coordinateSystem2D.XAxis.Maximum);
				}
				PerformAxisChangeNotification(coordinateSystem2D.XAxis, AxisChange.NormalizedMinimum);
				DoRedrawCallback();
			}
		}

		private void OnYZoomMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem2D coordinateSystem2D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetYZoom(coordinateSystem2D.YAxis.UnscaleValue(e.Data), coordinateSystem2D.YAxis.Maximum, coordinateSystem2D);
				}
				else
				{
					((IAxisBase)coordinateSystem2D.YAxis).Zoom(coordinateSystem2D.YAxis.UnscaleValue(e.Data), coordinateSystem2D.YAxis.Maximum);
				}
				PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.NormalizedMinimum);
				DoRedrawCallback();
			}
		}

		private void OnZZoomMinimumChanged(object? sender, EventArgs<double> e)
		{
			if (CurrentSignal != null && CurrentSignal!.CoordinateSystem is ICoordinateSystem3D coordinateSystem3D)
			{
				if (synchronousAxes)
				{
					signalRenderer.CurrentView.SetZZoom(coordinateSystem3D.ZAxis.UnscaleValue(e.Data), coordinateSystem3D.ZAxis.Maximum, coordinateSystem3D);
				}
				else
				{
					((IAxisBase)coordinateSystem3D.ZAxis).Zoom(coordinateSystem3D.ZAxis.UnscaleValue(e.Data), coordinateSystem3D.ZAxis.Maximum);
				}
				PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.NormalizedMinimum);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Every axis edit is reported to the other plugins as an AxisPropertiesChange carrying the
		/// axis and the kind of change.
		/// </summary>
		private void PerformAxisChangeNotification(IAxisBase axis, AxisChange change)
		{
			DoPluginChangeCallback(this, new AxisPropertiesChange(axis, change));
		}

		/// <summary>
		/// Resets the bounds of the axis whose control sent the request, for all matching axes in
		/// synchronous mode or only the current coordinate system's axis otherwise; axis types
		/// follow NormalizeAxes.
		/// </summary>
		private void ResetAxesBounds(object sender)
		{
			if (CurrentSignal?.CoordinateSystem == null)
			{
				return;
			}
			if (sender is AxisControlBase axisControlBase)
			{
				if (CurrentSignal.CoordinateSystem is CoordinateSystem2D coordinateSystem2D)
				{
					if (axisControlBase.AxisType == AxisType.Horizontal)
					{
						if (synchronousAxes)
						{
							signalRenderer.CurrentView.ResetXAxesBounds();
						}
						else
						{
							coordinateSystem2D.XAxis.ResetBounds();
						}
					}
					else if (axisControlBase.AxisType == AxisType.Vertical)
					{
						if (synchronousAxes)
						{
							signalRenderer.CurrentView.ResetYAxesBounds();
						}
						else
						{
							coordinateSystem2D.YAxis.ResetBounds();
						}
					}
				}
				if (CurrentSignal.CoordinateSystem is CoordinateSystem3D coordinateSystem3D && axisControlBase.AxisType == AxisType.Depth)
				{
					if (synchronousAxes)
					{
						signalRenderer.CurrentView.ResetZAxesBounds();
					}
					else
					{
						coordinateSystem3D.ZAxis.ResetBounds();
					}
				}
				DoRedrawCallback();
			}
		}

		private void UpdateSignalInfo()
		{
		}

		/// <summary>
		/// Walks up the parent chain of the render control to the nearest TabPage and returns its
		/// text, or an empty string when the control is not on a tab.
		/// </summary>
		private string GetTabName()
		{
			Control parent = RenderControl.Parent;
			while (parent != null && !(parent is TabPage))
			{
				parent = parent.Parent;
			}
			if (parent != null)
			{
				return ((TabPage)parent).Text;
			}
			return string.Empty;
		}

		/// <summary>
		/// Needs a spectrum container and a spectrum as current signal. When a bearing database
		/// window is attached it is used instead of the frequency bands window: it connects on
		/// first use, handlers are attached only after a successful connection, and missing
		/// credentials produce an error message. Otherwise one frequency bands window is created
		/// lazily and reused.
		/// </summary>
		private void OnShowFrequencyBandsControl()
		{
			if (!(SignalContainer is ISpectrumContainer) || !(CurrentSignal is ISpectrum signal))
			{
				return;
			}
			if (bearingDatabaseForm != null)
			{
				if (bearingDatabaseForm.CanOperate)
				{
					if (!bearingDatabaseForm.Connected)
					{
						bearingDatabaseForm.Connect();
						if (bearingDatabaseForm.Connected)
						{
							((IToolWindowForm)bearingDatabaseForm).Activated += OnBearingDatabaseFormActivated;
							bearingDatabaseForm.VisibilityChanged = OnVisibilityChanged;
							bearingDatabaseForm.ClearCache = OnClearCache;
						}
					}
					if (bearingDatabaseForm.Connected)
					{
						if (lastFrequencyBandsFormSize.HasValue)
						{
							((IToolWindowForm)bearingDatabaseForm).Size = lastFrequencyBandsFormSize.Value;
						}
						((IToolWindowForm)bearingDatabaseForm).Show(lastFrequencyBandsFormLocation);
					}
				}
				else
				{
					MessageBoxContainer.Show(() => Strings.ViewerMissingBearingDBCredentials, () => Strings.Error, MessageBoxButtons.OK);
				}
			}
			else
			{
				if (frequencyBandsForm == null)
				{
					frequencyBandsForm = objectFactory.CreateFrequencyBandsControl(lastFrequencyBandsView);
					frequencyBandsForm.Setup();
					frequencyBandsForm.SetSignalContainer(SignalContainer as ISpectrumContainer, signal);
					frequencyBandsForm.Activated += OnFrequencyBandsFormActivated;
					frequencyBandsForm.Closed += OnFrequencyBandsFormClosed;
					frequencyBandsForm.VisibilityChanged += OnFrequencyBandsFormVisibilityChanged;
					if (lastFrequencyBandsFormSize.HasValue)
					{
						frequencyBandsForm.Size = lastFrequencyBandsFormSize.Value;
					}
					frequencyBandsForm.Show(lastFrequencyBandsFormLocation);
				}
				else
				{
					frequencyBandsForm.BringToFront();
				}
			}
		}

		/// <summary>
		/// A bearing database response either updates the cached entry in place or adds a new entry
		/// named by manufacturer and designation. Values of other types only trigger the redraw.
		/// </summary>
		private void OnVisibilityChanged(Guid id, object value)
		{
			if (value is BearingdbResponseContainer bearingdbResponseContainer)
			{
				if (BearingsCache.ContainsKey(id))
				{
					if (BearingsCache[id] is BearingsSimple bearingsSimple)
					{
						bearingsSimple.UpdateProperties(bearingdbResponseContainer);
					}
				}
				else
				{
					BearingsSimple bearingsSimple2 = new BearingsSimple(bearingdbResponseContainer.Manufacturer + " " + bearingdbResponseContainer.Designation);
					bearingsSimple2.AddProperties(bearingdbResponseContainer);
					BearingsCache.Add(bearingdbResponseContainer.Id, bearingsSimple2);
				}
			}
			DoRedrawCallback();
		}

		private void OnBearingDatabaseFormActivated(object? sender, EventArgs e)
		{
			FocusedCallback?.Invoke(this, new EventArgs<bool>(data: false));
		}

		/// <summary>
		/// Keeps location, size and view for the next opening, detaches the handlers and reports
		/// focus back to the chart with true.
		/// </summary>
		private void OnFrequencyBandsFormClosed(object? sender, EventArgs eventArgs)
		{
			if (frequencyBandsForm != null)
			{
				lastFrequencyBandsFormLocation = frequencyBandsForm.Location;
				lastFrequencyBandsFormSize = frequencyBandsForm.Size;
				frequencyBandsForm.Closed -= OnFrequencyBandsFormClosed;
				frequencyBandsForm.Activated -= OnFrequencyBandsFormActivated;
				lastFrequencyBandsView = frequencyBandsForm.LastView;
				frequencyBandsForm = null;
				FocusedCallback?.Invoke(this, new EventArgs<bool>(data: true));
			}
		}

		/// <summary>
		/// Applies currentDisplayType to the renderer, builds or reassigns the view, and then sends
		/// ViewStyleChange and PresenterChange before updating the axis settings window, textures
		/// and axis alignment. lastActiveCoordinateSystem is refreshed because coordinate systems
		/// may have been replaced.
		/// </summary>
		private void ViewStyleChanged()
		{
			wrapper.EnableAutoNormalize(currentDisplayType < DisplayTypes.Wireframe || currentDisplayType == DisplayTypes.Orbit);
			signalRenderer.DisplayType = currentDisplayType;
			if (signalRenderer.CurrentView == null)
			{
				AddView();
			}
			else
			{
				ReassignView();
			}
			if (normalizingEnabled || signalRenderer.CurrentView?.DisplayType == DisplayTypes.Overlap)
			{
				NormalizeAutomatically();
			}
			wrapper.EnableSpectrogramSettings(SignalContainer is SpectrumContainer && (currentDisplayType == DisplayTypes.Spectrogram2D || currentDisplayType == DisplayTypes.Spectrogram3D));
			DoPluginChangeCallback(this, new ViewStyleChange(currentDisplayType));
			DoPluginChangeCallback(this, new PresenterChange(signalRenderer.CurrentView));
			axisSettingsForm?.SetSignal(CurrentSignal);
			signalRenderer.InitTexture(false);
			signalRenderer.CurrentView?.AlignAxes();
			SignalContainer?.PrepareTextures();
			lastActiveCoordinateSystem = CurrentSignal?.CoordinateSystem;
			SetShowAlarms();
		}

		/// <summary>
		/// Switches the existing view to the renderer's display type. The timestamp flag from the
		/// texture settings is copied first, then axes are reassigned; in spectrogram modes the
		/// time axis unit becomes Unknown while timestamps are ignored. Those branches read
		/// CurrentSignal, so a current signal must exist then.
		/// </summary>
		private void ReassignView()
		{
			if (signalRenderer.CurrentView == null)
			{
				return;
			}
			if (signalRenderer.TextureProperties != null)
			{
				signalRenderer.CurrentView.IgnoreTimestampsInSpectogram = signalRenderer.TextureProperties.IgnoreTimestamps;
			}
			signalRenderer.CurrentView.Signals.CurrentDisplayType = signalRenderer.DisplayType;
			signalRenderer.CurrentView.ReassignAxes();
			if (signalRenderer.DisplayType == DisplayTypes.Spectrogram2D)
			{
				signalRenderer.CurrentView[0].YAxis.OriginalUnit = ((signalRenderer.TextureProperties != null && signalRenderer.TextureProperties.IgnoreTimestamps) ? DefaultUnits.Unknown : CurrentSignal.UnitY);
			}
			else if (signalRenderer.CurrentView.DisplayType == DisplayTypes.Spectrogram3D)
			{
				signalRenderer.CurrentView[0].ZAxis.OriginalUnit = ((signalRenderer.TextureProperties != null && signalRenderer.TextureProperties.IgnoreTimestamps) ? DefaultUnits.Unknown : CurrentSignal.UnitZ);
			}
		}

		/// <summary>
		/// Builds the view by assigning each signal its coordinate system, then resets and rebuilds
		/// vertices per coordinate system. Spectrogram3D applies the timestamp flag to spectrum
		/// containers and Distribution3D builds only distribution containers. Finally trend markers
		/// are prepared, coordinate systems laid out and bounds corrected.
		/// </summary>
		private void AddView()
		{
			if (SignalContainer == null)
			{
				return;
			}
			foreach (IBaseData item in SignalContainer!)
			{
				signalRenderer.AssignCoordinateSystem(item);
			}
			if (signalRenderer.CurrentView == null)
			{
				return;
			}
			for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
			{
				signalRenderer.CurrentView[i].Signals.ResetToOriginalValues();
				if (currentDisplayType == DisplayTypes.Spectrogram3D)
				{
					if (signalRenderer.CurrentView[i].Signals is SpectrumContainer spectrumContainer)
					{
						spectrumContainer.IgnoreTimestampsInSpectogram = signalRenderer.TextureProperties.IgnoreTimestamps;
						spectrumContainer.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
					}
				}
				else if (currentDisplayType == DisplayTypes.Distribution3D)
				{
					if (signalRenderer.CurrentView[i].Signals is DistributionContainer distributionContainer)
					{
						distributionContainer.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
					}
				}
				else
				{
					signalRenderer.CurrentView[i].Signals.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
				}
			}
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.PrepareTimesignalMarkers();
			}
			signalRenderer.CurrentView.SetupCoordinateSystems();
			signalRenderer.CurrentView.CorrectBounds();
		}

		/// <summary>
		/// Only synchronous axes and decimal places are taken from the options. 2D coordinate
		/// systems receive the places on X and Y, with a single notification for the Y axis; 3D
		/// ones on Z. Nothing is applied without a current signal and a view.
		/// </summary>
		private void OnOptionsChange(object? sender, EventArgs e)
		{
			synchronousAxes = Options.Options.Instance.ViewerOptions.SynchronousAxes;
			int decimalPlaces = Options.Options.Instance.ViewerOptions.DecimalPlaces;
			if (CurrentSignal != null && signalRenderer?.CurrentView != null)
			{
				if (CurrentSignal!.CoordinateSystem is CoordinateSystem2D coordinateSystem2D)
				{
					if (synchronousAxes)
					{
						signalRenderer.CurrentView.SetDecimalPlacesX(coordinateSystem2D, decimalPlaces);
						signalRenderer.CurrentView.SetDecimalPlacesY(coordinateSystem2D, decimalPlaces);
					}
					else
					{
						coordinateSystem2D.YAxis.DecimalPlaces = decimalPlaces;
						coordinateSystem2D.XAxis.DecimalPlaces = decimalPlaces;
					}
					signalRenderer.CurrentView.UpdateAxisLabels(force: true);
					PerformAxisChangeNotification(coordinateSystem2D.YAxis, AxisChange.Nothing);
				}
				if (CurrentSignal!.CoordinateSystem is CoordinateSystem3D coordinateSystem3D)
				{
					if (synchronousAxes)
					{
						signalRenderer.CurrentView.SetDecimalPlacesZ(coordinateSystem3D, decimalPlaces);
					}
					else
					{
						coordinateSystem3D.ZAxis.DecimalPlaces = decimalPlaces;
					}
					PerformAxisChangeNotification(coordinateSystem3D.ZAxis, AxisChange.Nothing);
				}
				SignalContainer.UpdateColorIndexes();
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Only spectrum containers create order spectra. Without the dialog every spectrum that
		/// can be transformed becomes an order spectrum added here. With the dialog each checked
		/// entry is sent to TransformOrders with the chosen target tab; position and size are kept
		/// even after cancel.
		/// </summary>
		private void OnCreateOrderSpectrums()
		{
			if (!(SignalContainer is SpectrumContainer))
			{
				return;
			}
			if (!Options.Options.Instance.StartupOptions.UseOrderDialog)
			{
				List<Spectrum> list = new List<Spectrum>();
				foreach (IBaseData signal in SignalContainer!)
				{
					if (!(signal is Spectrum spectrum))
					{
						continue;
					}
					if (spectrum.CheckCanTransformOrders(true))
					{
						OrderSpectrum orderSpectrum = OrderSpectrum.FromSpectrum(spectrum);
						if (orderSpectrum != null)
						{
							list.Add(orderSpectrum);
						}
					}
				}
				Add(list);
				return;
			}
			using TwoOptionsForm twoOptionsForm = new TwoOptionsForm(SignalContainer.DescriptionResourceName, Strings.CaptionOrders, Strings.CaptionFrequencySpectrum, (IBaseData data, bool b) => ((Spectrum)data).CheckCanTransformOrders(b), Strings.CaptionOrderTitle + " - ");
			if (lastOrderFormPosition.HasValue)
			{
				twoOptionsForm.StartPosition = FormStartPosition.Manual;
				twoOptionsForm.Location = lastOrderFormPosition.Value;
			}
			if (lastOrderFormSize.HasValue)
			{
				twoOptionsForm.Size = lastOrderFormSize.Value;
			}
			twoOptionsForm.SetTargets(GetSpectrumTabs());
			twoOptionsForm.TwoOptions = orderOptions;
			twoOptionsForm.SetSignalContainer(SignalContainer);
			twoOptionsForm.CurrentSignal = CurrentSignal;
			if (twoOptionsForm.ShowDialog() == DialogResult.OK)
			{
				orderOptions = twoOptionsForm.TwoOptions;
				foreach (IntegrationModel listViewElement in twoOptionsForm.ListViewElements)
				{
					if (listViewElement.Checked)
					{
						TransformOrders(listViewElement.Signal as Spectrum, orderOptions.LastTarget);
					}
				}
			}
			lastOrderFormPosition = twoOptionsForm.Location;
			lastOrderFormSize = twoOptionsForm.Size;
		}

		/// <summary>
		/// Converts in either direction: order spectra become frequency spectra and other spectra
		/// become order spectra. A null result does nothing. When the target viewer cannot be
		/// obtained the new spectrum is disposed.
		/// </summary>
		private void TransformOrders(Spectrum? item, string target)
		{
			Spectrum spectrum;
			if (!(item is OrderSpectrum orderSpectrum))
			{
				OrderSpectrum orderSpectrum2 = OrderSpectrum.FromSpectrum(item);
				spectrum = orderSpectrum2;
			}
			else
			{
				spectrum = orderSpectrum.ToFrequencySpectrum();
			}
			if (spectrum == null)
			{
				return;
			}
			ViewerBase<ISpectrum> viewer = GetViewer<ISpectrum>(target, create: true);
			if (viewer != null)
			{
				viewer.Add(spectrum);
			}
			else
			{
				spectrum.Dispose();
			}
		}

		/// <summary>
		/// Pins or unpins every signal of the diagram and its linked partner, and lets the
		/// partner's coordinate system update its pin display.
		/// </summary>
		private void PinDiagram(bool pinned, ICoordinateSystemBase? coordinateSystem)
		{
			foreach (IBaseData signal in coordinateSystem!.Signals)
			{
				signal.Pinned = pinned;
				if (signal.LinkedSignal != null)
				{
					signal.LinkedSignal.Pinned = pinned;
					signal.LinkedSignal.CoordinateSystem?.UpdatePinning();
				}
			}
		}

		/// <summary>
		/// Unpins before removing; each linked partner is added only once to the removal list.
		/// </summary>
		private void CloseDiagram(ICoordinateSystemBase? coordinateSystem)
		{
			List<IBaseData> list = new List<IBaseData>();
			foreach (IBaseData signal in coordinateSystem!.Signals)
			{
				signal.Pinned = false;
				list.Add(signal);
				if (signal.LinkedSignal != null && !list.Contains(signal.LinkedSignal))
				{
					signal.LinkedSignal.Pinned = false;
					list.Add(signal.LinkedSignal);
				}
			}
			RemoveInternal(list);
			list.Clear();
		}

		/// <summary>
		/// Turning normalization on, or any change while in Overlap mode, normalizes at once.
		/// Turning it off elsewhere resets X and Y bounds and fully unzooms every coordinate
		/// system.
		/// </summary>
		private void OnNormalizeCoordinateSystems(bool value)
		{
			normalizingEnabled = value;
			if (normalizingEnabled || signalRenderer.CurrentView?.DisplayType == DisplayTypes.Overlap)
			{
				NormalizeAutomatically();
				return;
			}
			if (signalRenderer.CurrentView != null)
			{
				for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
				{
					signalRenderer.CurrentView[i].XAxis.ResetBounds();
					signalRenderer.CurrentView[i].YAxis.ResetBounds();
					signalRenderer.CurrentView[i].FullUnzoom();
				}
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Takes each signal out of the renderer and container, tells the host, disposes them and
		/// empties the caller's list. The first remaining signal becomes current, or null when the
		/// container is empty; with signals A, B, C and B removed, A becomes current. Notifications
		/// and the wrapper refresh follow.
		/// </summary>
		private void RemoveInternal(List<IBaseData> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				signalRenderer.Remove(list[i]);
				SignalContainer.Remove(list[i]);
			}
			removeSignalsDelegate?.Invoke(list);
			for (int j = 0; j < list.Count; j++)
			{
				list[j].Dispose();
				list[j] = null;
			}
			list.Clear();
			CurrentSignal = ((SignalContainer.Count > 0) ? SignalContainer[0] : null);
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.PrepareTimesignalMarkers();
			}
			DoPluginChangeCallback(this, new SignalContainerChange(SignalContainer));
			DoPluginChangeCallback(this, new CurrentSignalChange(CurrentSignal));
			SignalContainerChanged();
		}

		/// <summary>
		/// Lets the host check, for each trend, which of its time signals are loaded; it runs only
		/// when a callback is set and the container holds trends.
		/// </summary>
		private void UpdateLoadedTimeSignalsInTrends()
		{
			if (CheckLoadedTimeSignals != null && SignalContainer is TrendContainer trendContainer)
			{
				foreach (IBaseData item in trendContainer)
				{
					if (item is ITrend trend)
					{
						CheckLoadedTimeSignals(trend.TimeSignals);
					}
				}
			}
		}

		/// <summary>
		/// Draws every cached bearing band set over each visible spectrum of each visible
		/// coordinate system, inside one cursor renderer batch with clipping enabled. Signals are
		/// visited from last to first. Each set is retuned to the spectrum's turning frequency and
		/// prepared with that coordinate system's normalize factors, log settings and minimum
		/// values before rendering.
		/// </summary>
		private void RenderFrequencyBands()
		{
			if (CurrentSignal == null || signalRenderer.CurrentView == null)
			{
				return;
			}
			DX.Instance.CursorRenderer.BeginBatch();
			for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
			{
				ICoordinateSystemBase? coordinateSystemBase = signalRenderer.CurrentView[i];
				if (!coordinateSystemBase.Visible)
				{
					continue;
				}
				coordinateSystemBase.EnableClipping();
				for (int signalIndex = coordinateSystemBase.Signals.Count - 1; signalIndex >= 0; signalIndex--)
				{
					if (coordinateSystemBase.Signals[signalIndex].Visible && coordinateSystemBase.Signals[signalIndex] is Spectrum spectrum)
					{
						Tripel normalizeFactors = coordinateSystemBase.Signals.GetNormalizeFactors(coordinateSystemBase.GetLogSettings());
						foreach (FrequencyBands value in BearingsCache.Values)
						{
							value.SetTurningFrequency(spectrum.CurrentTurningFrequency);
							value.PrepareVectors(normalizeFactors, spectrum.CoordinateSystem.GetLogSettings(), spectrum.CoordinateSystem.GetMinimumValues(), spectrum.ZValue(0));
							value.Render(coordinateSystemBase.GetDataTranslationVector(), coordinateSystemBase.GetDataScaleVector(), coordinateSystemBase is CoordinateSystem3D);
						}
					}
				}
			}
			DX.Instance.CursorRenderer.EndBatch();
		}

		/// <summary>
		/// Scales each spectrum's original turning frequency by the given percentage: current =
		/// original + original / 100 * percent, so 25 Hz and 4 % give 26 Hz. The wrapper then shows
		/// the current signal's new value.
		/// </summary>
		private void TurningfrequencyFinetuning(double percentValue)
		{
			foreach (IBaseData signal in SignalContainer!)
			{
				if (signal is ISpectrum spectrum)
				{
					spectrum.CurrentTurningFrequency = spectrum.OriginalTurningFrequency + spectrum.OriginalTurningFrequency / 100.0 * percentValue;
				}
			}
			if (CurrentSignal is ISpectrum spectrum2)
			{
				wrapper.SetTurningFrequency(spectrum2.CurrentTurningFrequency.GetValueOrDefault());
			}
			DoRedrawCallback();
		}

		/// <summary>
		/// Dropping the shared cache removes all bands from every viewer on the next redraw.
		/// </summary>
		private void OnClearCache()
		{
			BearingsCache.Clear();
			DoRedrawCallback();
		}

		/// <summary>
		/// The flag is stored even without trends so later adds apply it; only trend containers are
		/// updated and redrawn at once.
		/// </summary>
		private void OnToggleAverage(bool value)
		{
			calculateAverageTrend = value;
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.ToggleAverage(value);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// The host creates the window through the given factory; the current signal is pushed to
		/// the window each time it is shown.
		/// </summary>
		private void ShowAveragingOptions()
		{
			averagingFormHost.Create(() => new AveragingForm
			{
				OptionsChanged = AveragingOptionsChanged
			});
			averagingFormHost.Form.SetCurrentSignal(CurrentSignal);
			averagingFormHost.Show();
		}

		/// <summary>
		/// Reapplies the current averaging flag to the trend container so new averaging options
		/// take effect.
		/// </summary>
		private void AveragingOptionsChanged()
		{
			if (SignalContainer is TrendContainer trendContainer)
			{
				trendContainer.ToggleAverage(calculateAverageTrend);
				DoRedrawCallback();
			}
		}

		/// <summary>
		/// Reloads every orbit from the range its linked time signal's X axis currently shows, so
		/// zooming the time signal to 0.1–0.3 s limits the orbit to that part. Vertices are rebuilt
		/// for all coordinate systems only when at least one orbit was reloaded.
		/// </summary>
		private void UpdateOrbitPlot()
		{
			bool orbitReloaded = false;
			foreach (IBaseData signal in SignalContainer!)
			{
				if (signal is TimeSignal timeSignal && timeSignal.LinkedSignal is OrbitSignal orbitSignal)
				{
					double minimum = timeSignal.CoordinateSystem.XAxis.Minimum;
					double maximum = timeSignal.CoordinateSystem.XAxis.Maximum;
					orbitSignal.LoadData(timeSignal, minimum, maximum);
					orbitSignal.CoordinateSystem.Setup();
					orbitReloaded = true;
				}
				SignalContainer.UpdateAllMinMax();
			}
			if (orbitReloaded)
			{
				for (int i = 0; i < signalRenderer.CurrentView.CoordinateSystemsCount; i++)
				{
					signalRenderer.CurrentView[i].Signals.SetupVertices(currentDisplayType, signalRenderer.CurrentView[i].GetLogSettings());
				}
			}
		}
	}
}
