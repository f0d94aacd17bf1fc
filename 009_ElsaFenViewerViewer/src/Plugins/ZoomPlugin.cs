/*
 * Handles mouse, wheel, keyboard and toolbar zooming, scrolling and unzooming for the viewer's
 * coordinate systems, and draws the rubber-band rectangle while a drag zoom is in progress. A
 * left-button gesture runs from MouseDown, which picks the coordinate system and detects Alt
 * zoom-outs, through MouseMove, whose first call picks the nearest plane and zoom type and whose
 * later calls track the end corner, to MouseUp, which applies the zoom and then resets.
 * Middle-button drags scroll the picked plane instead. Fields such as mouseAction, nearestPlane,
 * zoomStart, zoomEnd and the cached camera matrices carry state between these handlers, so the
 * handlers depend on that order. When synchronous is set, zoom, scroll and unzoom operations fan
 * out over the coordinate systems of the current view, and changes are announced with a ZoomChange
 * through the plugin-change callback.
 */
using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.Planes;
using ElsaFen.Viewer.Viewer.SignalContainers;

using SharpDX;
using Cursors = System.Windows.Forms.Cursors;
using Point = System.Drawing.Point;

namespace ElsaFen.Viewer.Viewer.Plugins
{
	public class ZoomPlugin : BasePlugin
	{
		/// <summary>
		/// Shared DirectX instance; each mouse handler loads the cached view and projection
		/// matrices into it before picking planes or converting coordinates.
		/// </summary>
		private readonly IDx directXInstance = DX.Instance;
		/// <summary>
		/// Null until SetupContextMenuAndTools finds a ZoomPluginGuiWrapper; until then
		/// UpdateActions does not touch any buttons.
		/// </summary>
		private IZoomPluginGuiWrapper wrapper;
		/// <summary>
		/// Starts from the viewer options and is later overwritten by OnOptionsChange or by a
		/// SyncChange message, whichever arrives last.
		/// </summary>
		private bool synchronous = Options.Options.Instance.ViewerOptions.SynchronousAxes;
		/// <summary>
		/// Cached from the last CameraChange; used for nearest-plane picking.
		/// </summary>
		private Vector3 cameraPosition;
		private ICoordinateSystemBase currentCoordinateSystem;
		private IView currentView;
		private Point firstMousePosition;
		private Point lastMousePosition;
		/// <summary>
		/// Current gesture; Undefined means none is active. MouseDown sets it for Alt zoom-outs,
		/// the first MouseMove sets it otherwise, and ResetZoom clears it.
		/// </summary>
		private ZoomAction mouseAction;
		/// <summary>
		/// Plane picked under the cursor when a drag is classified; drag zooms and middle-button
		/// scrolls act on it.
		/// </summary>
		private IPlaneBase nearestPlane;
		/// <summary>
		/// Drag end corner in raw plane coordinates, clipped to the coordinate system on every
		/// move.
		/// </summary>
		private Vector3 zoomEnd;
		/// <summary>
		/// True while the plane's IsZooming accepts the current rectangle; it gates both drawing
		/// the rectangle and applying the zoom on release.
		/// </summary>
		private bool zooming;
		/// <summary>
		/// Drag start corner in raw plane coordinates, captured on the first move of a left-button
		/// zoom.
		/// </summary>
		private Vector3 zoomStart;
		private Matrix viewMatrix;
		private Matrix projectionMatrix;

		public ZoomPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
			: base(pluginChanged, renderControl, signalContainer)
		{
			// Subscription lasts for the plugin's lifetime; Dispose removes it so the singleton
			// delegator no longer holds this plugin.
			GlobalChangeDelegator.Instance.OnOptionsChange += OnOptionsChange;
		}

		/// <summary>
		/// Every zoom operation checks this guard: a current signal and a visible coordinate system
		/// are required, and code that dereferences currentCoordinateSystem relies on it.
		/// </summary>
		private bool CanOperate => CurrentSignal != null && currentCoordinateSystem != null && currentCoordinateSystem.Visible;

		public override void FocusLost(bool mouseInBounds, out bool needsRedrawing)
		{
			// Losing focus abandons any gesture in progress and restores the default cursor.
			ResetZoom();
			needsRedrawing = true;
		}

		public override void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			// Keyboard zoom needs a target; fall back to the signal's own coordinate system when
			// no mouse event has chosen one yet.
			if (currentCoordinateSystem == null)
			{
				currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
			}
			//Zoom In
			if (SystemHelper.KeyPressed(keys, Consts.ZoomInKeys))
			{
				ZoomIn(modifierKeys);
				// These four key branches claim the key and request a redraw whether or not the
				// zoom actually changed anything.
				cancelOtherPlugins = true;
				needsRedrawing = true;
				return;
			}

			//Zoom Out
			if (SystemHelper.KeyPressed(keys, Consts.ZoomOutKeys))
			{
				ZoomOut(modifierKeys);
				cancelOtherPlugins = true;
				needsRedrawing = true;
				return;
			}

			//Undo zoom
			if (SystemHelper.KeyPressed(keys, Keys.Back))
			{
				UndoZoom();
				cancelOtherPlugins = true;
				needsRedrawing = true;
				return;
			}

			//Full unzoom
			if (SystemHelper.KeyPressed(keys, Keys.Space))
			{
				FullUnzoom();
				cancelOtherPlugins = true;
				needsRedrawing = true;
				return;
			}

			//Scroll
			cancelOtherPlugins = ScrollLess(modifierKeys, keys) | ScrollMore(modifierKeys, keys);
			// Scroll keys count as handled and trigger a redraw only if something scrolled; the
			// non-short-circuit | above runs both ScrollLess and ScrollMore for every key.
			needsRedrawing = cancelOtherPlugins;
		}

		public override void PluginChange(object sender, BasePluginChange change)
		{
			base.PluginChange(sender, change);
			if (change == null)
			{
				return;
			}

			if (change is PresenterChange presenterChange)
			{
				// Later mouse events pick coordinate systems from this view, and the synchronous
				// loops iterate over its coordinate systems.
				currentView = presenterChange.CurrentView;
				UpdateActions();
			}

			if (change is CameraChange cameraChange)
			{
				// Matrices are kept so they can be reloaded into the shared DirectX instance
				// before every picking or coordinate conversion.
				cameraPosition = cameraChange.CameraPosition;
				viewMatrix = cameraChange.ViewMatrix;
				projectionMatrix = cameraChange.ProjectionMatrix;
				UpdateActions();
			}

			if (change is SyncChange syncChange)
			{
				// Overrides the options value until the next options change.
				synchronous = syncChange.Synchronous;
			}
		}

		/// <summary>
		///     Renders the zoom rectangle
		/// </summary>
		public override void Render()
		{
			base.Render();
			directXInstance.DisableClipping();
			// Drawing happens only when a plane was picked and CheckZoom accepted the rectangle;
			// the zoom type follows the action, and scroll or zoom-out actions draw nothing.
			if (zooming && nearestPlane != null)
			{
				switch (mouseAction)
				{
					case ZoomAction.ZoomPrimaryAxis:
						nearestPlane.Render(ZoomType.Primary, zoomStart, zoomEnd);
						break;
					case ZoomAction.ZoomSecondaryAxis:
						nearestPlane.Render(ZoomType.Secondary, zoomStart, zoomEnd);
						break;
					case ZoomAction.ZoomPrimaryAndSecondary:
						nearestPlane.Render(ZoomType.Both, zoomStart, zoomEnd);
						break;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Unsubscribe before base disposal so the global delegator stops calling
			// OnOptionsChange on this plugin.
			GlobalChangeDelegator.Instance.OnOptionsChange -= OnOptionsChange;

			base.Dispose(disposing);
		}

		/// <summary>
		///     Called when the current data changed
		/// </summary>
		/// <param name="newSignal"><c>true</c> if it is a different file</param>
		protected override void CurrentSignalChanged(bool newSignal)
		{
			base.CurrentSignalChanged(newSignal);
			// With no signals assigned, all per-signal state is dropped, so later handlers find
			// nulls and CanOperate stops them.
			if (!AreSignalsAssigned)
			{
				nearestPlane = null;
				mouseAction = ZoomAction.Undefined;
				currentCoordinateSystem = null;
				nearestPlane = null;
				currentView = null;
			}
			else
			{
				currentCoordinateSystem = CurrentSignal.CoordinateSystem;
			}
			// Runs in both cases; UpdateActions itself does nothing while CurrentSignal, its
			// coordinate system or the wrapper is null.
			UpdateActions();
		}

		protected override void MouseDown(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			needsRedrawing = false;
			// Each press starts a fresh gesture: the old plane is dropped and both mouse positions
			// restart at the press point.
			nearestPlane = null;
			firstMousePosition = new Point(e.X, e.Y);
			lastMousePosition = firstMousePosition;
			directXInstance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);
			//Determine action on given mouse action
			if (currentView != null)
			{
				// The multiple-Y-axes display always uses the signal's own coordinate system;
				// other displays use the one under the cursor, or the one whose title bar is under
				// it.
				if (currentView.DisplayType == DisplayTypes.MultipleYAxes)
				{
					currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
				}
				else
				{
					currentCoordinateSystem = currentView.GetCoordinateSystem(firstMousePosition.X, firstMousePosition.Y) ?? currentView.GetCoordinateSystemByTitleBar(firstMousePosition.X, firstMousePosition.Y);
				}
			}

			// Only Alt or Alt+Shift with the left button claims the press; every other press
			// resets mouseAction to Undefined so that MouseMove can classify the drag.
			cancelOtherPlugins = CheckForZoomOut(modifierKeys, e.Button);
		}

		protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;
			// The lookup uses the press point, firstMousePosition, not the current position, so a
			// drag stays bound to the system it started in; unlike MouseDown, title bars are not
			// checked here.
			if (currentView != null)
			{
				if (currentView.DisplayType == DisplayTypes.MultipleYAxes)
				{
					currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
				}
				else
				{
					currentCoordinateSystem = currentView.GetCoordinateSystem(firstMousePosition.X, firstMousePosition.Y);
				}
			}

			// Nothing happens when no coordinate system can operate or it refuses to zoom in; this
			// also blocks middle-button scrolling.
			if (!CanOperate || currentCoordinateSystem?.CanZoomIn == false)
			{
				return;
			}
			directXInstance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);

			//Retrieve the type of zoom
			if (mouseAction == ZoomAction.Undefined)
			{
				// The first move after a press classifies the gesture and records zoomStart; later
				// moves update zoomEnd or scroll.
				DetermineMouseAction(e, modifierKeys);
			}
			else //Determine position
			{
				DoMouseAction(e, out cancelOtherPlugins, out needsRedrawing);
			}

			// The middle-button scroll needs this to be the previous event's position on the next
			// move.
			lastMousePosition = new Point(e.X, e.Y);
		}

		protected override void MouseUp(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;
			// An ignored release leaves mouseAction and zooming as they were until ResetZoom runs.
			if (!CanOperate)
			{
				return;
			}
			directXInstance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);

			if (e.Button == MouseButtons.Left)
			{
				//Undo zoom
				if (mouseAction == ZoomAction.ZoomOut)
				{
					UndoZoom();
				}
				if (mouseAction == ZoomAction.ZoomOutFull)
				{
					FullUnzoom();
				}
				else if (zooming)
				{
					DoMouseZoom();
				}

				// The release is claimed whenever a gesture was active, even one that changed
				// nothing; ResetZoom then clears the state and restores the default cursor.
				cancelOtherPlugins = mouseAction != ZoomAction.Undefined;
				ResetZoom();
				needsRedrawing = true;
			}
			else if (e.Button == MouseButtons.Middle)
			{
				// A middle release only restores the analyze cursor; mouseAction is left as it is
				// until the next MouseDown clears it.
				DoPluginChangeCallback(this, new MouseCursorChange(CursorHelper.AnalyzeCursor));
			}
		}

		protected override void MouseWheel(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;
			if (currentView != null
				&& CurrentSignal != null)
			{
				if (currentView.DisplayType == DisplayTypes.MultipleYAxes)
				{
					currentCoordinateSystem = CurrentSignal.CoordinateSystem;
				}
				else
				{
					// For the wheel, the target also includes a coordinate system whose Y axis is
					// under the pointer, beyond the plot area and title bar that clicks check.
					currentCoordinateSystem = currentView.GetCoordinateSystem(e.X, e.Y) ?? currentView.GetCoordinateSystemByTitleBar(e.X, e.Y) ?? currentView.GetCoordinateSystemByYAxis(e.X, e.Y);
				}

				if (currentCoordinateSystem?.Visible ?? false)
				{
					directXInstance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);
					// A delta of 120 zooms in, while -120, and also 0, zoom out; the event is
					// claimed and redrawn only if something changed.
					cancelOtherPlugins = e.Delta > 0 ? ZoomIn(modifierKeys) : ZoomOut(modifierKeys);
					needsRedrawing = cancelOtherPlugins;
				}
			}
		}

		protected override void SetupContextMenuAndTools()
		{
			base.SetupContextMenuAndTools();
			// The cast yields null for any other wrapper type, leaving the toolbar callbacks unset
			// and UpdateActions inactive.
			wrapper = GetGuiWrapper() as ZoomPluginGuiWrapper;
			if (wrapper != null)
			{
				wrapper.ZoomIn = ZoomInAction;
				wrapper.ZoomOut = ZoomOutAction;
				wrapper.ZoomOutFull = ZoomOutFullAction;
			}
		}

		/// <summary>
		///     Retrieves the type of zoom from keys input
		/// </summary>
		/// <param name="modifierKeys">The modifier keys</param>
		private ZoomAction DetermineZoomType(Keys modifierKeys)
		{
			// Modifiers must match exactly: for example, Ctrl+Shift hits no case and gives
			// Undefined, so the drag is ignored.
			switch (modifierKeys)
			{
				case Keys.None: return ZoomAction.ZoomPrimaryAxis;
				case Keys.Shift: return ZoomAction.ZoomSecondaryAxis;
				case Keys.Control: return ZoomAction.ZoomPrimaryAndSecondary;
				case Keys.Alt: return ZoomAction.ZoomOut;
				case Keys.Alt | Keys.Shift: return ZoomAction.ZoomOutFull;
				default: return ZoomAction.Undefined;
			}
		}

		private void UpdateActions()
		{
			// Buttons reflect the signal's own coordinate system rather than
			// currentCoordinateSystem; full unzoom is enabled by the same CanZoomOut flag as zoom
			// out.
			if (CurrentSignal?.CoordinateSystem != null && wrapper != null)
			{
				wrapper.EnableZoomIn(CurrentSignal.CoordinateSystem.CanZoomIn);
				wrapper.EnableZoomOut(CurrentSignal.CoordinateSystem.CanZoomOut);
				wrapper.EnableZoomOutFull(CurrentSignal.CoordinateSystem.CanZoomOut);
			}
		}

		private void ZoomInAction()
		{
			// Toolbar commands reuse the coordinate system last chosen by the mouse, falling back
			// to the signal's own system when none was chosen.
			if (currentCoordinateSystem == null)
			{
				currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
			}

			// Behaves like an unmodified zoom key; a redraw is requested through the callback
			// because there is no out flag here.
			ZoomIn(Keys.None);
			DoRedrawCallback();
		}

		private void ZoomOutAction()
		{
			if (currentCoordinateSystem == null)
			{
				currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
			}

			// The toolbar zoom-out button undoes the last zoom rather than calling ZoomOut.
			UndoZoom();
			DoRedrawCallback();
		}

		private void ZoomOutFullAction()
		{
			if (currentCoordinateSystem == null)
			{
				currentCoordinateSystem = CurrentSignal?.CoordinateSystem;
			}

			FullUnzoom();
			DoRedrawCallback();
		}

		private bool CheckAllowZoom()
		{
			bool result = false;
			if (nearestPlane != null && CanOperate)
			{
				// Each drag type needs its axes to be zoomable: a primary drag needs the primary
				// axis, a secondary drag the secondary axis, and a both drag needs both; scroll
				// and zoom-out actions give false.
				result =
					(mouseAction == ZoomAction.ZoomPrimaryAxis && nearestPlane.PrimaryAxis.CanZoom)
					|| (mouseAction == ZoomAction.ZoomSecondaryAxis && nearestPlane.SecondaryAxis.CanZoom)
					|| (mouseAction == ZoomAction.ZoomPrimaryAndSecondary && nearestPlane.PrimaryAxis.CanZoom && nearestPlane.SecondaryAxis.CanZoom);
			}

			return result;
		}

		private bool CheckForZoomOut(Keys modifierKeys, MouseButtons button)
		{
			bool result = false;
			// Modifiers must match exactly: for example, Alt+Ctrl with the left button falls to
			// the else branch and clears mouseAction.
			if (modifierKeys == Keys.Alt && button == MouseButtons.Left)
			{
				result = true;
				mouseAction = ZoomAction.ZoomOut;
			}
			else if (modifierKeys == (Keys.Shift | Keys.Alt) && button == MouseButtons.Left)
			{
				result = true;
				mouseAction = ZoomAction.ZoomOutFull;
			}
			else
			{
				mouseAction = ZoomAction.Undefined;
			}

			if ((mouseAction == ZoomAction.ZoomOut || mouseAction == ZoomAction.ZoomOutFull))
			{
				if (currentCoordinateSystem != null)
				{
					// On press the cursor shows the zoom-out cursor if the chosen system can zoom
					// out, and the no-zoom cursor otherwise; nothing is sent when no coordinate
					// system was found.
					DoPluginChangeCallback(this, new MouseCursorChange(currentCoordinateSystem.CanZoomOut ? CursorHelper.ZoomOutCursor : CursorHelper.NoZoomCursor));
				}
			}

			return result;
		}

		private bool CheckZoom()
		{
			if (nearestPlane == null)
			{
				return false;
			}
			// The plane's IsZooming for the matching zoom type decides whether the rectangle
			// counts; non-drag actions never do.
			switch (mouseAction)
			{
				case ZoomAction.ZoomPrimaryAxis: return nearestPlane.IsZooming(ZoomType.Primary, zoomStart, zoomEnd);
				case ZoomAction.ZoomSecondaryAxis: return nearestPlane.IsZooming(ZoomType.Secondary, zoomStart, zoomEnd);
				case ZoomAction.ZoomPrimaryAndSecondary: return nearestPlane.IsZooming(ZoomType.Both, zoomStart, zoomEnd);
				default: return false;
			}
		}

		private void DetermineMouseAction(MouseEventArgs e, Keys modifierKeys)
		{
			if (!CanOperate)
			{
				return;
			}
			if (e.Button == MouseButtons.Middle)
			{
				// A middle drag without modifiers becomes a scroll only if a plane lies under the
				// current pointer; otherwise mouseAction stays Undefined and the next move tries
				// again.
				if (modifierKeys == Keys.None)
				{
					nearestPlane = GetNearestPlane(e.X, e.Y);
					if (nearestPlane != null)
					{
						mouseAction = ZoomAction.Scroll;
					}
				}
			}
			else if (e.Button == MouseButtons.Left)
			{
				nearestPlane = GetNearestPlane(e.X, e.Y);
				if (nearestPlane != null)
				{
					// The drag type comes from the modifiers held at the first move, not at the
					// press.
					mouseAction = DetermineZoomType(modifierKeys);
					if (mouseAction != ZoomAction.Undefined && mouseAction != ZoomAction.ZoomOut && mouseAction != ZoomAction.ZoomOutFull)
					{
						// zoomStart is taken at this first move's position, not at the MouseDown
						// point; zoom-out actions need no rectangle.
						nearestPlane.GetRawCoordinates(e.X, e.Y, out zoomStart);
					}
				}
			}
		}

		private void DoMouseAction(MouseEventArgs e, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;

			if (e.Button == MouseButtons.Left)
			{
				if (nearestPlane != null && mouseAction != ZoomAction.ZoomOut && mouseAction != ZoomAction.ZoomOutFull && mouseAction != ZoomAction.Undefined)
				{
					nearestPlane.GetRawCoordinates(e.X, e.Y, out zoomEnd);
					// Only the end corner is clipped to the coordinate system; zoomStart is kept
					// as picked.
					currentCoordinateSystem.ClipCoordinates(ref zoomEnd);
					// On a non-zoomable axis the cursor shows no-zoom and zooming keeps its
					// previous value.
					if (CheckAllowZoom())
					{
						zooming = CheckZoom();
						DoPluginChangeCallback(this, new MouseCursorChange(zooming ? CursorHelper.ZoomInCursor : CursorHelper.AnalyzeCursor));
						needsRedrawing = true;
						cancelOtherPlugins = true;
					}
					else
					{
						DoPluginChangeCallback(this, new MouseCursorChange(CursorHelper.NoZoomCursor));
					}
				}
			}
			else if (e.Button == MouseButtons.Middle)
			{
				if (nearestPlane != null)
				{
					// Scrolls by the difference between the previous and current event in raw
					// plane coordinates, so each move scrolls by its own step.
					nearestPlane.GetRawCoordinates(lastMousePosition.X, lastMousePosition.Y, out Vector3 start);
					nearestPlane.GetRawCoordinates(e.X, e.Y, out Vector3 end);
					SyncScroll(nearestPlane, start, end);
					needsRedrawing = true;
					cancelOtherPlugins = true;
					NotifyZoomChange();
				}
			}

			lastMousePosition = new Point(e.X, e.Y);
		}

		/// <summary>
		///     Performs the zoom. All pixels gathered from <see cref="MouseDown" /> and <see cref="MouseMove" /> on the screen are translated into axis values
		/// </summary>
		private void DoMouseZoom()
		{
			if (nearestPlane != null && mouseAction != ZoomAction.Undefined)
			{
				// The raw drag corners are normalized through the current coordinate system before
				// zooming.
				Vector3 start = currentCoordinateSystem.GetNormalizedCoordinates(zoomStart);
				Vector3 end = currentCoordinateSystem.GetNormalizedCoordinates(zoomEnd);

				switch (mouseAction)
				{
					case ZoomAction.ZoomPrimaryAxis:
						SyncZoom(nearestPlane, ZoomType.Primary, start, end);
						break;
					case ZoomAction.ZoomSecondaryAxis:
						SyncZoom(nearestPlane, ZoomType.Secondary, start, end);
						break;
					case ZoomAction.ZoomPrimaryAndSecondary:
						SyncZoom(nearestPlane, ZoomType.Both, start, end);
						break;
				}

				// Toolbar state is refreshed because zooming can change CanZoomIn and CanZoomOut.
				UpdateActions();
				NotifyZoomChange();
			}
		}

		/// <summary>
		///     Zooms out of all axis
		/// </summary>
		private void FullUnzoom()
		{
			if (CanOperate)
			{
				// Full unzoom always retargets the signal's own coordinate system, dropping any
				// system chosen by the mouse.
				currentCoordinateSystem = CurrentSignal.CoordinateSystem;
				if (synchronous && currentView != null)
				{
					// In synchronous mode every coordinate system of the view is reset; otherwise
					// only the signal's own system is.
					for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
					{
						currentView[i].FullUnzoom();
					}
				}
				else
				{
					currentCoordinateSystem.FullUnzoom();
				}
				UpdateActions();
				NotifyZoomChange();
			}
		}

		private IPlaneBase GetNearestPlane(int x, int y)
		{
			IPlaneBase plane = null;
			if (CanOperate && currentCoordinateSystem.Planes != null)
			{
				// Picking uses the cached camera position; null is returned when nothing can
				// operate or the system has no planes.
				plane = currentCoordinateSystem.Planes.GetNearestPlane(x, y, cameraPosition);
			}
			return plane;
		}

		/// <summary>
		///     Resets the zoom parameters
		/// </summary>
		private void ResetZoom()
		{
			mouseAction = ZoomAction.Undefined;
			zooming = false;
			// A ZoomChange is sent even when nothing was zoomed.
			NotifyZoomChange();
			DoPluginChangeCallback(this, new MouseCursorChange(System.Windows.Forms.Cursors.Default));
		}

		private bool ScrollLess(Keys modifierKeys, Keys key)
		{
			bool result = false;
			if (CanOperate)
			{
				if (synchronous && currentView != null)
				{
					for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
					{
						// The call comes before || result so that every coordinate system scrolls;
						// reversing the operands would skip the rest after the first success.
						result = currentView[i].ScrollLess(modifierKeys, key) || result;
					}
				}
				else
				{
					result = currentCoordinateSystem.ScrollLess(modifierKeys, key);
				}
				if (result)
				{
					NotifyZoomChange();
				}
			}
			return result;
		}

		private bool ScrollMore(Keys modifierKeys, Keys key)
		{
			bool result = false;
			if (CanOperate)
			{
				if (synchronous && currentView != null)
				{
					for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
					{
						// |= evaluates the call every time, so every coordinate system gets the
						// key.
						result |= currentView[i].ScrollMore(modifierKeys, key);
					}
				}
				else
				{
					result = currentCoordinateSystem.ScrollMore(modifierKeys, key);
				}

				if (result)
				{
					NotifyZoomChange();
				}
			}
			return result;
		}

		private void SyncZoom(IPlaneBase plane, ZoomType zoomType, Vector3 start, Vector3 end)
		{
			if (synchronous)
			{
				// In synchronous mode each coordinate system's planes zoom by the picked plane's
				// type; otherwise only the picked plane zooms.
				for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
				{
					currentView[i].Planes.ZoomByPlaneType(plane, zoomType, start, end);
				}
			}
			else
			{
				nearestPlane.Zoom(zoomType, start, end);
			}
		}

		private void SyncScroll(IPlaneBase plane, Vector3 start, Vector3 end)
		{
			// The picked plane scrolls on both axes first.
			plane.PrimaryAxis.Scroll(start, end);
			plane.SecondaryAxis.Scroll(start, end);

			// Synchronous scrolling is skipped for wireframe, waterfall, 3D spectrogram and 3D
			// distribution views.
			if (synchronous && currentView != null
				&& currentView.DisplayType != DisplayTypes.Wireframe
				&& currentView.DisplayType != DisplayTypes.Waterfall
				&& currentView.DisplayType != DisplayTypes.Spectrogram3D
				&& currentView.DisplayType != DisplayTypes.Distribution3D)
			{
				for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
				{
					// Only each system's first plane is synced; its primary axis follows only if
					// it is a different axis with the same original unit.
					if (currentView[i].Planes[0].PrimaryAxis != plane.PrimaryAxis && currentView[i].Planes[0].PrimaryAxis.OriginalUnit == plane.PrimaryAxis.OriginalUnit)
					{
						currentView[i].Planes[0].PrimaryAxis.Scroll(start, end);
					}

					// The vertical axis follows only when CanSyncVertical allows it for the picked
					// plane's coordinate system.
					if (currentView[i].Planes[0].SecondaryAxis != plane.SecondaryAxis && currentView[i].CanSyncVertical(plane.CoordinateSystem))
					{
						currentView[i].Planes[0].SecondaryAxis.Scroll(start, end);
					}
				}
			}
		}

		private void UndoZoom()
		{
			if (CanOperate)
			{
				if (synchronous && currentView != null)
				{
					for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
					{
						currentView[i].UndoZoom();
					}
				}
				else
				{
					currentCoordinateSystem.UndoZoom();
				}
				UpdateActions();
			}
			// The ZoomChange is sent even when CanOperate is false and nothing was undone.
			NotifyZoomChange();
		}

		private bool ZoomIn(Keys modifierKeys)
		{
			bool zoomed = false;
			if (CanOperate && currentCoordinateSystem.CanZoomIn)
			{
				// The current system zooms first; in synchronous mode each other system is then
				// zoomed through the overload that also receives the current system.
				zoomed = currentCoordinateSystem.ZoomIn(modifierKeys);
				if (synchronous && currentView != null)
				{
					for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
					{
						if (currentView[i] != currentCoordinateSystem)
						{
							// The call comes before || zoomed, so every system is zoomed even
							// after one has succeeded.
							zoomed = currentView[i].ZoomIn(modifierKeys, currentCoordinateSystem) || zoomed;
						}
					}
				}
				UpdateActions();
			}
			if (zoomed)
			{
				NotifyZoomChange();
			}

			return zoomed;
		}

		private void NotifyZoomChange()
		{
			// Every zoom, scroll, undo and reset reports through this single ZoomChange built with
			// three true flags.
			DoPluginChangeCallback(this, new ZoomChange(true, true, true));
		}

		private bool ZoomOut(Keys modifierKeys)
		{
			bool zoomed = false;
			if (CanOperate)
			{
				// Unlike ZoomIn, there is no CanZoomOut check; synchronous mode zooms out every
				// system, the current one included, and does nothing without a view.
				if (synchronous)
				{
					if (currentView != null)
					{
						for (int i = 0; i < currentView.CoordinateSystemsCount; i++)
						{
							zoomed |= currentView[i].ZoomOut(modifierKeys);
						}
					}
				}
				else
				{
					zoomed = currentCoordinateSystem.ZoomOut(modifierKeys);
				}
				UpdateActions();
			}
			if (zoomed)
			{
				NotifyZoomChange();
			}

			return zoomed;
		}

		private void OnOptionsChange(object sender, EventArgs e)
		{
			// An options change overwrites any value set earlier by a SyncChange.
			synchronous = Options.Options.Instance.ViewerOptions.SynchronousAxes;
		}
	}
}
