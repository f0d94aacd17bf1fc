/*
 * Runs a 3D orbit camera for the render control. Yaw, pitch and a Z distance are held in one
 * vector. That vector is turned into a view matrix, paired with a perspective projection and
 * handed to the DX instance before each render. Mouse drag and wheel with Ctrl+Alt change the
 * vector, and a camera properties form can replace it directly. View style changes switch between
 * Dynamic mode for 3D display types and Static mode, which renders with identity matrices. Each
 * render broadcasts a CameraChange so other plugins receive the current matrices and the camera
 * position.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Constants;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;
using SharpDX;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

#endregion

namespace ElsaFen.Viewer.Viewer.Plugins
{
	/// <summary>
	/// A plugin handling camera transformations.
	/// </summary>
	public class CameraPlugin : BasePlugin
	{
		#region Fields

		/// <summary>
		/// X holds yaw, Y holds pitch and Z the signed distance along Z. Every write must be
		/// followed by CalculateViewMatrix, or the rendered camera keeps the old values.
		/// </summary>
		private Vector3 cameraAnglesAndZDistance;

		private Matrix projectionMatrix = Matrix.Identity;

		/// <summary>
		/// PluginChange sets this from the display type. Only Dynamic lets BeforeRender use the
		/// stored matrices and lets mouse input move the camera.
		/// </summary>
		private CameraModes cameraMode;

		/// <summary>
		/// While true, the next MouseMove only records the mouse position, so the first delta after
		/// start or focus loss is not measured from a stale point.
		/// </summary>
		private bool skipCamUpdate = true;

		private Point oldMouseLocation;

		private Matrix viewMatrix = Matrix.Identity;

		private CameraPluginGuiWrapper wrapper;

		private ICameraPropertiesForm cameraForm;

		/// <summary>
		/// Null until the form is first closed, then the position it was closed at.
		/// </summary>
		private Point? lastFormLocation;

		#endregion

		public CameraPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
			: base(pluginChanged, renderControl, signalContainer)
		{
			cameraAnglesAndZDistance = Consts.DefaultCameraAnglesAndDistance;

			CalculateViewMatrix();

			// Subclasses can replace this default through the protected setter before the form is
			// first shown.
			CameraFormFactory = new CameraPropertiesFormFactory();
		}

		protected ICameraFormFactory CameraFormFactory
		{
			private get;
			set;
		}

		#region Base Overrides

		/// <summary>
		/// Brings the camera form to the front without activating it.
		/// </summary>
		public override void MoveToForeground()
		{
			cameraForm?.BringToFrontWithoutActivation();
		}

		/// <summary>
		/// This methods is being called before every Render() call on the core.
		/// </summary>
		public override void BeforeRender()
		{
			Matrix inverseView;
			Vector3 position;

			if (cameraMode == CameraModes.Dynamic)
			{
				DX.Instance.SetViewAndProjectionMatrix(viewMatrix, projectionMatrix);

				// get inverse view
				inverseView = Matrix.Invert(viewMatrix);

				// build position vector (ignore X-Axis for now)
				position = new Vector3(inverseView.M41, inverseView.M42, inverseView.M43);

				// The translation row of the inverted view is the camera's world position, because
				// viewMatrix is itself the inverse of the camera transform.
				DoPluginChangeCallback(this, new CameraChange(cameraAnglesAndZDistance, viewMatrix, projectionMatrix, position));
			}
			else
			{
				// create an identity viewMatrix
				var identityViewMatrix = Matrix.Identity;
				// Non-3D display types render with identity view and projection, so geometry
				// passes through untransformed and listeners receive zero angles and position.
				DX.Instance.SetViewAndProjectionMatrix(identityViewMatrix, Matrix.Identity);
				DoPluginChangeCallback(this, new CameraChange(Vector3.Zero, identityViewMatrix, Matrix.Identity, Vector3.Zero));
			}
		}

		public override void FocusLost(bool mouseInBounds, out bool needsRedrawing)
		{
			needsRedrawing = false;
			// Makes the next MouseMove resync oldMouseLocation instead of rotating.
			skipCamUpdate = true;
		}

		public override void PluginChange(object sender, BasePluginChange change)
		{
			base.PluginChange(sender, change);

			if (change is SignalContainerChange)
			{
				SetTopBarSettings();
			}
			// ReSharper disable PossibleUnintendedReferenceComparison
			if (change is ViewStyleChange viewStyleChange)
			{
				var displayType = viewStyleChange.DisplayTypes;
				// Use 3D-camera for 3D
				if (displayType == DisplayTypes.Waterfall || displayType == DisplayTypes.Spectrogram3D
					|| displayType == DisplayTypes.Wireframe || displayType == DisplayTypes.Distribution3D)
				{
					// Only these four 3D display types use the orbit camera; every other type is
					// Static.
					cameraMode = CameraModes.Dynamic;
				}
				else
				{
					cameraMode = CameraModes.Static;
				}

				if (cameraForm != null)
				{
					cameraForm.EnableControls = cameraMode == CameraModes.Dynamic;
				}

				SetTopBarSettings();
				// The projection is rebuilt here and on resize, and BeforeRender uses it only in
				// Dynamic mode.
				CalculateProjectionMatrix();
			}
		}

		public override void SizeChanged(Rectangle clientRect)
		{
			base.SizeChanged(clientRect);
			// The aspect ratio comes from the client rectangle, so the projection must follow
			// every resize.
			CalculateProjectionMatrix();
		}

		protected override void SetupContextMenuAndTools()
		{
			base.SetupContextMenuAndTools();

			wrapper = GetGuiWrapper() as CameraPluginGuiWrapper;

			if (wrapper != null)
			{
				wrapper.ShowCameraSettings = OnShowCameraSettings;

				SetTopBarSettings();
			}
		}

		protected override void MouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;

			if (!skipCamUpdate)
			{
				// Rotation needs the middle button held with exactly Ctrl+Alt, so adding Shift
				// fails the equality test.
				if (cameraMode == CameraModes.Dynamic && e.Button == MouseButtons.Middle && modifierKeys == (Keys.Control | Keys.Alt))
				{
					// Each pixel adds 0.01 rad, so dragging 50 px right adds 0.5 to yaw; vertical
					// motion changes pitch the same way.
					cameraAnglesAndZDistance.X = (cameraAnglesAndZDistance.X + ((e.X - oldMouseLocation.X) / 100.0f)).NormalizeAngle();

					cameraAnglesAndZDistance.Y = (cameraAnglesAndZDistance.Y + ((e.Y - oldMouseLocation.Y) / 100.0f)).NormalizeAngle();

					// update view matrix
					CalculateViewMatrix();
					needsRedrawing = true;
					// Claiming the event keeps other plugins from acting on the same drag.
					cancelOtherPlugins = true;
				}
			}
			// This is updated on every move, rotating or not, so each delta is taken from the
			// previous event.
			oldMouseLocation = e.Location;

			skipCamUpdate = false;
		}

		protected override void MouseWheel(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;

			if (cameraMode == CameraModes.Dynamic && e.Button == MouseButtons.None && modifierKeys == (Keys.Control | Keys.Alt))
			{
				// A negative delta multiplies the distance by 1.1 and clamps at -10; a positive
				// one multiplies by 0.9 and clamps at -1. For example -5 becomes -5.5 or -4.5,
				// while -1.05 zoomed in gives -0.945 and is held at -1. A delta of 0 changes
				// nothing.
				if (e.Delta < 0)
				{
					// zoom out
					cameraAnglesAndZDistance.Z = Math.Max(cameraAnglesAndZDistance.Z *= 1.1f, -10.0f);
					needsRedrawing = true;
					CalculateViewMatrix();
				}
				else if (e.Delta > 0)
				{
					// zoom in
					cameraAnglesAndZDistance.Z = Math.Min(cameraAnglesAndZDistance.Z *= 0.9f, -1.0f);
					needsRedrawing = true;
					CalculateViewMatrix();
				}
			}
		}
		#endregion

		#region Private Methods

		private void SetTopBarSettings()
		{
			if (wrapper != null)
			{
				// The camera entry is shown only for spectrum or distribution containers, and
				// enabled only when they are also in Dynamic mode.
				wrapper.ShowCamera(SignalContainer is SpectrumContainer || SignalContainer is DistributionContainer);
				wrapper.EnableCamera((SignalContainer is SpectrumContainer || SignalContainer is DistributionContainer) && cameraMode == CameraModes.Dynamic);
			}
		}

		/// <summary>
		/// Notification about camera anlges changed
		/// </summary>
		/// <param name="sender">The notification sender</param>
		/// <param name="e">Camera angles and Z distance</param>
		private void OnCameraValuesEdited(object sender, EventArgs<Vector3> e)
		{
			// Form edits replace all three values at once and redraw immediately.
			cameraAnglesAndZDistance = e.Data;
			CalculateViewMatrix();
			DoRedrawCallback();
		}

		/// <summary>
		/// Notification about "ShowCameraSettings" command.
		/// </summary>
		private void OnShowCameraSettings()
		{
			// At most one camera form exists; a repeated command brings the open one forward.
			if (cameraForm == null)
			{
				CreateAndShowForm();
			}
			else
			{
				// set to foreground
				cameraForm.BringToFront();
			}
		}

		private void CreateAndShowForm()
		{
			cameraForm = CameraFormFactory.CreateForm();
			cameraForm.SetCameraInfo(cameraAnglesAndZDistance);

			cameraForm.Activated += OnCameraFormActivated;
			cameraForm.Closed += OnCameraFormClosed;
			cameraForm.CameraValuesEdited += OnCameraValuesEdited;
			cameraForm.SetCameraInfo(cameraAnglesAndZDistance);
			// Passes null before the first close, and afterwards the position saved in
			// OnCameraFormClosed.
			cameraForm.Show(lastFormLocation);
		}

		/// <summary>
		/// The camera form has been activated.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnCameraFormActivated(object sender, EventArgs eventArgs) => FocusedCallback?.Invoke(this, new EventArgs<bool>(false));

		/// <summary>
		/// The camera form has been closed.
		/// </summary>
		/// <param name="sender">The form.</param>
		/// <param name="eventArgs">The event args.</param>
		private void OnCameraFormClosed(object sender, EventArgs eventArgs)
		{
			if (cameraForm != null)
			{
				// Stored before the reference is dropped so the next CreateAndShowForm can reopen
				// at the same place.
				lastFormLocation = cameraForm.Location;
				cameraForm.GotFocus -= OnCameraFormActivated;
				cameraForm.Closed -= OnCameraFormClosed;
				cameraForm.CameraValuesEdited -= OnCameraValuesEdited;
				// Clearing the field makes OnShowCameraSettings create a fresh form next time.
				cameraForm = null;
				// Sends true, the opposite of the false sent when the form is activated.
				FocusedCallback?.Invoke(this, new EventArgs<bool>(true));
			}
		}

		/// <summary>
		/// Recalculates the projection matrix created when changing between <see cref="CameraModes"/>.
		/// </summary>
		private void CalculateProjectionMatrix()
		{
			// Width divided by height, so an 800×400 client rectangle gives 2.0.
			var zoomFactor = (float)ClientRect.Width / ClientRect.Height;

			// 45° field of view, with near plane 0.001 and far plane 20 in a left-handed system;
			// geometry farther than 20 units from the camera is clipped.
			this.projectionMatrix = Matrix.PerspectiveFovLH((float)(Math.PI / 4.0), zoomFactor, 0.001f, 20.0f);
		}

		/// <summary>
		/// Calculates the view matrix out of the angles and Z distance.
		/// </summary>
		private void CalculateViewMatrix()
		{
			// calculate matrix
			var translationMatrixZ = Matrix.Translation(0.0f, 0.0f, cameraAnglesAndZDistance.Z);
			// Yaw, the X component, rotates about the Y axis, and pitch, the Y component, rotates
			// about the X axis.
			var rotationY = Matrix.RotationY(cameraAnglesAndZDistance.X);

			var rotationX = Matrix.RotationX(cameraAnglesAndZDistance.Y);

			var matTemp = Matrix.Multiply(rotationX, rotationY);
			// SharpDX multiplies row vectors, so this moves the camera out along Z, tilts it by
			// pitch, then swings it by yaw; inverting that camera-to-world transform yields the
			// view matrix.
			viewMatrix = Matrix.Multiply(translationMatrixZ, matTemp);
			viewMatrix = Matrix.Invert(viewMatrix);
		}
		#endregion
	}
}
