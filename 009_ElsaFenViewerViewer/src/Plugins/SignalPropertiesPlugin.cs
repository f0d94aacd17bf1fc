#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Forms;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using SharpDX;
using Point = System.Drawing.Point;

#endregion

namespace ElsaFen.Viewer.Viewer.Plugins
{
	/// <summary>
	/// A plugin creating the signal properties- and the highest peaks form for the viewer. It also
	/// renders the frequency bands of the spectra.
	/// </summary>
	public class SignalPropertiesPlugin : BasePlugin
	{
		#region Fields

		/// <summary>
		/// Peaks per signal shown in the peaks form and drawn on the graph; rebuilt from scratch by
		/// every UpdateHighestPeaksForm call, so an entry exists only for signals visible at that
		/// time.
		/// </summary>
		private readonly Dictionary<IBaseData, ValuesList> calculatedValues = new Dictionary<IBaseData, ValuesList>();

		/// <summary>
		/// Starting peak count; the spin edit in the peaks form is limited to 1 through 100.
		/// </summary>
		private int currentPeakCount = 10;

		private ITransFormer transFormer;

		/// <summary>
		/// Remembered on close so the form reopens where the user left it; null means the form has
		/// not been closed yet.
		/// </summary>
		private Point? lastHighestPeaksFormLocation;

		private Point? lastSignalPropertiesFormLocation;

		private SignalProperties signalPropertiesForm;

		private HighestPeaks highestPeaksForm;

		private SignalPropertiesPluginGuiWrapper wrapper;

		// the view we are currently associated with
		private IView currentView;

		// should we render the peaks?
		private bool renderPeaks;

		// local version of all signals value
		private bool peaksAllSignals;
		/// <summary>
		/// Taken from the last CameraChange so 3D cursors face the camera; it stays at its default
		/// until a camera change arrives.
		/// </summary>
		private Matrix rotationMatrix;
		private IRtfHelper rtfHelper;

		private IDx directXInstance = DX.Instance;

		#endregion

		public SignalPropertiesPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
			: base(pluginChanged, renderControl, signalContainer)
		{
		}

		internal ITransFormer TransFormer
		{
			// Falls back to the shared instance when nothing was injected, so a replacement set
			// here is used only while non-null.
			get => transFormer ?? Classes.TransFormer.Instance;
			set => transFormer = value;
		}

		internal IRtfHelper RtfHelper
		{
			// Created lazily on first use and then kept.
			get => rtfHelper ?? (rtfHelper = new RtfHelper());
			set => rtfHelper = value;
		}

		#region Base Overrides

		/// <summary>
		/// Notifies the plugin that the culture has changed.
		/// </summary>
		public override void NotifyCultureChanged()
		{
			// Forced recalculation so the peak document is rebuilt with texts in the new culture.
			UpdateHighestPeaksForm(true);
			SetSignalInfo();
		}

		public override void PluginChange(object sender, BasePluginChange change)
		{
			base.PluginChange(sender, change);

			// ReSharper disable PossibleUnintendedReferenceComparison
			if (change is CameraChange cameraChange)
			{
				// Camera changes arrive before every render, so this returns at once without
				// touching the peak data.
				rotationMatrix = cameraChange.RotationMatrix;
				return;
			}
			if (change is TurningFrequencyChange)
			{
				// set the new rpm values
				SetSignalInfo();
				return;
			}
			if (change is PresenterChange presenterChange)
			{
				// save the current view
				currentView = presenterChange.CurrentView;
				// Stored peak coordinates depend on the axis ranges of the view's coordinate
				// systems, so they are recomputed for the new view.
				RefreshCoordinates();
			}
			if (change is SignalVisibilityChange)
			{
				UpdateHighestPeaksForm(true);
			}
			if (change is ZoomChange)
			{
				// Only the multiple-time display needs fresh peaks after a zoom.
				if (currentView?.DisplayType == DisplayTypes.Stack)
				{
					UpdateHighestPeaksForm(true);
				}
			}
		}

		public override void Render()
		{
			RenderPeaks();
			RenderFrequencyBands();
		}

		protected override void CurrentSignalChanged(bool newSignal)
		{
			// update the displayed signal information
			SetSignalInfo();

			// force recalculating of the displayed peak information everytime the data changes!
			UpdateHighestPeaksForm(true);
		}

		/// <summary>
		/// Connects the callbacks of the GUI wrapper for the plugin.
		/// </summary>
		protected override void SetupUserInterface()
		{
			wrapper = GetGuiWrapper() as SignalPropertiesPluginGuiWrapper;
			if (wrapper == null)
			{
				throw new NullReferenceException("Wrapper not created!");
			}

			// connect callbacks
			wrapper.ShowHighestPeaks = OnShowHighestPeaks;
			wrapper.ShowSignalProperties = OnShowSignalProperties;

			base.SetupUserInterface();
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Renders the peaks (cursors) on the current view if renderPeaks is true.
		/// </summary>
		private void RenderPeaks()
		{
			// Nothing is drawn until the user turns on peak rendering in the peaks form, even when
			// peaks have been calculated.
			if (renderPeaks && calculatedValues != null && CurrentSignal != null && currentView != null)
			{
				// Cursor size comes from the current signal's coordinate system and is used for
				// the peaks of every signal.
				var signalScaleVector = CurrentSignal.CoordinateSystem.GetCursorScaleVector();

				// render peaks
				directXInstance.CursorRenderer.BeginBatch();

				for (var ci = 0; ci < currentView.CoordinateSystemsCount; ci++)
				{
					var cs = currentView[ci];

					if (cs.Visible)
					{
						// call this before iterating the signals list
						cs.EnableClipping();

						// Signals are walked from last to first, so earlier signals are drawn last
						// and end up on top.
						for (var sc = cs.Signals.Count - 1; sc >= 0; sc--)
						{
							var data = cs.Signals[sc];

							if (data.Visible && calculatedValues.ContainsKey(data))
							{
								var valuesList = calculatedValues[data];

								// get scale and translation vector of current coordinate system
								var scaleVector = cs.GetDataScaleVector();
								var translationVector = cs.GetDataTranslationVector();

								// call this before iterating the peaks list
								cs.EnableClipping();

								for (var i = 0; i < valuesList.Count; i++)
								{
									// Peaks outside the visible bounds of the coordinate system
									// are skipped, so zoomed-out peaks are not drawn.
									if (data.Visible && valuesList[i].Render && cs.IsValueInsideBounds(valuesList[i].Value))
									{
										// build position vector of data value
										var cursorPositionVector = translationVector + valuesList[i].Coordinates.MultiplyComponents(scaleVector);

										directXInstance.CursorRenderer.RenderCursor(
											valuesList[i].CursorStyle,
											signalScaleVector,
											cursorPositionVector,
											rotationMatrix);
									}
								}
							}
						}
					}
				}

				directXInstance.CursorRenderer.EndBatch();
			}
		}

		/// <summary>
		/// Renders the frequency band information on the spectra.
		/// </summary>
		private void RenderFrequencyBands()
		{
			if (CurrentSignal != null && currentView != null)
			{
				// render frequency bands
				directXInstance.CursorRenderer.BeginBatch();

				for (var ci = 0; ci < currentView.CoordinateSystemsCount; ci++)
				{
					var cs = currentView[ci];

					if (cs.Visible)
					{
						// call this before iterating the signals list
						cs.EnableClipping();

						for (var sc = cs.Signals.Count - 1; sc >= 0; sc--)
						{
							if (cs.Signals[sc].Visible)
							{
								// and forward the call to all frequency bands of the spectra.
								(cs.Signals[sc] as Spectrum)?.FrequencyRoots.Render(cs.GetDataTranslationVector(), cs.GetDataScaleVector(), cs is CoordinateSystem3D);
							}
						}
					}
				}

				directXInstance.CursorRenderer.EndBatch();
			}
		}

		/// <summary>
		/// Notification that the "calculate peaks from all signals" property has changed
		/// </summary>
		/// <param name="sender">The notification sender</param>
		/// <param name="e">true if all signal peaks should be calculated, false otherwise</param>
		private void OnAllSignalsChanged(object sender, EventArgs<bool> e)
		{
			// Redraws so peaks of other signals appear or vanish at once.
			peaksAllSignals = e.Data;
			UpdateHighestPeaksForm(false);
			DoRedrawCallback();
		}

		/// <summary>
		/// Notification that the number of peaks to calculate has been changed.
		/// </summary>
		/// <param name="sender">The notification sender.</param>
		/// <param name="e">The number of peaks to calculate</param>
		private void OnPeaksFormCountChanged(object sender, EventArgs<int> e)
		{
			currentPeakCount = e.Data;
			// Not forced, so the signal may reuse values it already holds.
			UpdateHighestPeaksForm(false);
			DoRedrawCallback();
		}

		/// <summary>
		/// Notifications that the "render peaks on graph" property has changed.
		/// </summary>
		/// <param name="sender">The notification sender.</param>
		/// <param name="e">true if the peaks should be rendered, false otherwise.</param>
		private void OnRenderPeaksFormChanged(object sender, EventArgs<bool> e)
		{
			renderPeaks = e.Data;
			DoRedrawCallback();
		}

		/// <summary>
		/// Refreshes the coordinates of calculated values.
		/// </summary>
		private void RefreshCoordinates()
		{
			if (calculatedValues != null)
			{
				foreach (var kvp in calculatedValues)
				{
					// refresh coordinates
					kvp.Value.RefreshCoordinates(kvp.Key.CoordinateSystem.Signals.MinimumValues,
						kvp.Key.CoordinateSystem.Signals.MaximumValues,
						kvp.Key.CoordinateSystem.GetLogSettings());
				}
			}
		}

		/// <summary>
		/// Sets the RTF document which describes the current signal.
		/// </summary>
		private void SetSignalInfo()
		{
			// Without a current signal the form is shown empty.
			signalPropertiesForm?.SetSignalInfo(CurrentSignal == null ? string.Empty : CurrentSignal.SignalInfo.Rtf);
		}

		/// <summary>
		/// Updates the RTF document shown in highest peaks form.
		/// </summary>
		/// <param name="force">if set to <c>true</c>, the peaks will be recalculated! <paramref name="force"/></param>
		private void UpdateHighestPeaksForm(bool force)
		{
			// Cleared first, so a hidden or missing current signal leaves no peaks drawn and the
			// form is left unchanged.
			calculatedValues.Clear();

			// recalculate
			if (CurrentSignal != null && CurrentSignal.Visible && CurrentSignal.CoordinateSystem != null && CurrentSignal.CoordinateSystem.Visible)
			{
				var calculatedHighestPeaks = CurrentSignal.GetHighestPeaks(currentPeakCount, force);

				calculatedValues.Add(CurrentSignal, calculatedHighestPeaks);

				if (peaksAllSignals)
				{
					// all other visible signals
					for (var ci = 0; ci < currentView.CoordinateSystemsCount; ci++)
					{
						if (currentView[ci].Signals == null)
						{
							continue;
						}

						foreach (var bd in currentView[ci].Signals)
						{
							// The current signal was added above; skipping it here keeps the
							// dictionary from getting a duplicate key, which Add would throw on.
							if ((bd != CurrentSignal) && currentView[ci].Visible && bd.Visible)
							{
								var newPeaks = bd.GetHighestPeaks(currentPeakCount, force);
								calculatedValues.Add(bd, newPeaks);
							}
						}
					}
				}

				// update rtf document
				highestPeaksForm?.SetHighestPeaks(RtfHelper.FillDocument(calculatedValues, CurrentSignal.CurrentDisplayType == DisplayTypes.Distribution3D));

				// Peaks just calculated need coordinates before RenderPeaks can place them.
				RefreshCoordinates();
			}
		}

		/// <summary>
		/// Notification about "show highest peaks" command.
		/// </summary>
		private void OnShowHighestPeaks()
		{
			if (highestPeaksForm == null)
			{
				// Flags and the count are copied to the form before its events are hooked, so
				// setting them does not call back here.
				highestPeaksForm = TransFormer.ShowToolWindow<HighestPeaks>(SignalContainer.DescriptionResourceName);
				highestPeaksForm.RenderPeaks = renderPeaks;
				highestPeaksForm.AllSignals = peaksAllSignals;
				highestPeaksForm.PeaksCountChanged += OnPeaksFormCountChanged;
				highestPeaksForm.RenderPeaksChanged += OnRenderPeaksFormChanged;
				highestPeaksForm.AllSignalsChanged += OnAllSignalsChanged;
				highestPeaksForm.InitSpinEdit(1, 100, currentPeakCount);
				highestPeaksForm.Activated += OnHighestPeaksFormControlActivated;
				highestPeaksForm.Closed += OnHighestPeaksFormControlClosed;

				// Document is filled before showing so the form never opens empty.
				UpdateHighestPeaksForm(true);
				highestPeaksForm.Show(lastHighestPeaksFormLocation);
			}
			else
			{
				highestPeaksForm.BringToFront();
			}
		}

		/// <summary>
		/// Notification about"show signal properties" command.
		/// </summary>
		private void OnShowSignalProperties()
		{
			if (signalPropertiesForm == null)
			{
				signalPropertiesForm = TransFormer.ShowToolWindow<SignalProperties>(SignalContainer.DescriptionResourceName);
				signalPropertiesForm.Text = SignalContainer.DescriptionResourceName + @" - " + Strings.ViewerProperties;
				signalPropertiesForm.Activated += OnSignalPropertiesFormControlActivated;
				signalPropertiesForm.Closed += OnSignalPropertiesControlClosed;

				SetSignalInfo();
				signalPropertiesForm.Show(lastSignalPropertiesFormLocation);
			}
			else
			{
				// set to foreground
				signalPropertiesForm.BringToFront();
			}
		}

		/// <summary>
		/// The highest peaks form has been activated.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnHighestPeaksFormControlActivated(object sender, EventArgs eventArgs) => FocusedCallback?.Invoke(this, new EventArgs<bool>(false));

		/// <summary>
		/// The highest peaks form has been closed.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnHighestPeaksFormControlClosed(object sender, EventArgs eventArgs)
		{
			if (highestPeaksForm != null)
			{
				lastHighestPeaksFormLocation = highestPeaksForm.Location;
				// Unhooks only close and activate; the value change events stay hooked to this
				// form.
				highestPeaksForm.Closed -= OnHighestPeaksFormControlClosed;
				highestPeaksForm.Activated -= OnHighestPeaksFormControlActivated;
				highestPeaksForm = null;
				// Tells the host that focus returns to the viewer.
				FocusedCallback?.Invoke(this, new EventArgs<bool>(true));
			}
		}

		/// <summary>
		/// The signal properties form has been closed.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnSignalPropertiesControlClosed(object sender, EventArgs eventArgs)
		{
			if (signalPropertiesForm != null)
			{
				lastSignalPropertiesFormLocation = signalPropertiesForm.Location;
				signalPropertiesForm.Closed -= OnSignalPropertiesControlClosed;
				signalPropertiesForm.Activated -= OnSignalPropertiesFormControlActivated;
				signalPropertiesForm = null;
				FocusedCallback?.Invoke(this, new EventArgs<bool>(true));
			}
		}

		/// <summary>
		/// The signal properties form has been activated.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnSignalPropertiesFormControlActivated(object sender, EventArgs eventArgs) => FocusedCallback?.Invoke(this, new EventArgs<bool>(false));

		#endregion
	}
}
