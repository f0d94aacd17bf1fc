using System;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Structs;
using SharpDX;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Comments
{
	/// <summary>
	/// Manages dragging of comments.
	/// </summary>
	public class CommentDragAssistant
	{
		private IBaseData draggedSignal;
		private Vector2 mouseOffset;
		/// <summary>
		/// Together with scale3D, maps a 0..1 box location to -1..1 in both X and Y for 3D views;
		/// e.g. 0.25 becomes -1 + 0.25 * 2 = -0.5.
		/// </summary>
		private readonly Vector3 translate3D = new Vector3(-1f, -1f, 0f);
		private readonly Vector3 scale3D = new Vector3(2f, 2f, 0f);

		/// <summary>
		/// Gets or sets the drag state for the comments.
		/// </summary>
		public CommentDragState DragState { get; private set; }

		/// <summary>
		/// Gets or sets the signals the assistant may search in for comments.
		/// </summary>
		public ISignalContainerBase Signals { get; set; }

		/// <summary>
		/// Gets or sets the comment that is currently dragged.
		/// </summary>
		public IViewerCommentItem DraggedItem { get; private set; }

		/// <summary>
		/// Gets or sets the view matrix to project 3D values to 2D- and vice versa.
		/// </summary>
		public Matrix ViewMatrix { get; set; }

		/// <summary>
		/// Gets or sets the projection matrix to project 3D values to 2D- and vice versa.
		/// </summary>
		public Matrix ProjectionMatrix { get; set; }

		public CommentDragAssistant()
		{
			DragState = CommentDragState.NotDragging;
		}

		/// <summary>
		/// Handles that the mouse button is pressed. Notice that the assistant is not trimmed to any key or button.
		/// </summary>
		public void HandleMouseDownEvent(MouseEventArgs e, Keys modifierKeys)
		{
			// Every press starts from a clean state; the hit test then decides what, if anything,
			// is dragged.
			ResetDragging();
			if (Signals != null)
				GetDragInfo(e);
		}

		/// <summary>
		/// Handles that the mouse is moved. Notice that the assistant is not trimmed to any key or button.
		/// </summary>
		public void HandleMouseMoveEvent(MouseEventArgs e, Keys modifierKeys, DragMode dragMode)
		{
			if (Signals == null)
				return;

			if ((e.Button == MouseButtons.Left) &&
				(DragState != CommentDragState.NotDragging))
			{
				switch (DragState)
				{
					case CommentDragState.DragTip:
						DragTip(e, dragMode);
						break;
					case CommentDragState.DragRect:
						DragRect(e);
						break;
					case CommentDragState.DragSizeGrip:
						DragSizeGrip(e);
						break;
				}
			}
			else if (e.Button == MouseButtons.None)
			{
				GetDragInfo(e);
			}
		}

		/// <summary>
		/// Handles that the mouse button is released. Notice that the assistant is not trimmed to any key or button.
		/// </summary>
		public void HandleMouseUpEvent(MouseEventArgs e, Keys modifierKeys)
		{
			if (Signals == null)
				return;

			if (e.Button == MouseButtons.Left)
				GetDragInfo(new MouseEventArgs(MouseButtons.None, e.Clicks, e.X, e.Y, e.Delta));
		}

		/// <summary>
		/// Checks for the rect, if the rect has been hit.
		/// </summary>
		/// <param name="signal">Contains the signal of the potential comment.</param>
		/// <param name="viewerComment">The viewer comment.</param>
		/// <param name="e">The information about the mouse.</param>
		private void CheckDragRect(IBaseData signal, IViewerCommentItem viewerComment, MouseEventArgs e)
		{
			DragState = CommentDragState.NotDragging;

			if ((signal != null) &&
				signal.Visible)
			{
				Vector3 rectLocationTranslation;
				// 3D views place the box in fixed normalized space, while 2D views use the axis
				// translation and scale.
				if (signal.CoordinateSystem is CoordinateSystem3D)
					rectLocationTranslation = translate3D + viewerComment.RectLocation.MultiplyComponents(scale3D);
				else
					rectLocationTranslation = signal.CoordinateSystem.Translation + viewerComment.RectLocation.MultiplyComponents(signal.CoordinateSystem.Scale);


				// compute location -> the two defines the left lower corner
				Vector2 locationInPixel = DX.Instance.ProjectTo2D(rectLocationTranslation);

				// The hit area is 6 pixels smaller than the box in each direction, leaving the
				// corner strip to the size grip.
				System.Drawing.RectangleF r = new System.Drawing.RectangleF(
					locationInPixel.X,
					locationInPixel.Y,
					viewerComment.RectSize.Width - 6,
					viewerComment.RectSize.Height - 6);

				if (r.Contains(e.X, e.Y))
				{
					DraggedItem = viewerComment;
					draggedSignal = signal;

					if (e.Button == MouseButtons.Left)
					{
						// The grab offset keeps the box from jumping to the pointer when dragging
						// starts.
						mouseOffset = new Vector2(e.X - locationInPixel.X, e.Y - locationInPixel.Y);
						DragState = CommentDragState.DragRect;
						signal.Comments.MoveToTop(viewerComment);
					}
					else if (e.Button == MouseButtons.None)
						DragState = CommentDragState.HoverRect;
				}
			}
		}

		/// <summary>
		/// Checks for the size grip, if it has been hit.
		/// </summary>
		/// <param name="signal">Contains the signal of the potential comment.</param>
		/// <param name="viewerComment">The viewer comment.</param>
		/// <param name="e">The information about the mouse.</param>
		private void CheckDragSizeGrip(IBaseData signal, IViewerCommentItem viewerComment, MouseEventArgs e)
		{
			DragState = CommentDragState.NotDragging;

			if ((signal != null) &&
				signal.Visible)
			{
				Vector3 rectLocationTranslation;
				if (signal.CoordinateSystem is CoordinateSystem3D)
					rectLocationTranslation = translate3D + viewerComment.RectLocation.MultiplyComponents(scale3D);
				else
					rectLocationTranslation = signal.CoordinateSystem.Translation + viewerComment.RectLocation.MultiplyComponents(signal.CoordinateSystem.Scale);

				// compute location -> the two defines the left lower corner
				Vector2 locationInPixel = DX.Instance.ProjectTo2D(rectLocationTranslation);

				// compute grip - left top is the real mouse location +/- some pixels
				System.Drawing.RectangleF grip = new System.Drawing.RectangleF(
					locationInPixel.X + viewerComment.RectSize.Width - 6 - 6,
					locationInPixel.Y + viewerComment.RectSize.Height - 6 - 6,
					6,
					6);

				if (grip.Contains(e.X, e.Y))
				{
					DraggedItem = viewerComment;
					draggedSignal = signal;

					if (e.Button == MouseButtons.Left)
					{
						// Offset is measured from the box's far corner, so DragSizeGrip can add it
						// back to get the intended corner.
						mouseOffset = new Vector2(
							e.X - (locationInPixel.X + viewerComment.RectSize.Width),
							e.Y - (locationInPixel.Y + viewerComment.RectSize.Height));
						DragState = CommentDragState.DragSizeGrip;
						signal.Comments.MoveToTop(viewerComment);
					}
					else if (e.Button == MouseButtons.None)
						DragState = CommentDragState.HoverSizeGrip;
				}
			}
		}

		/// <summary>
		/// Checks for the tip, if it has been hit.
		/// </summary>
		/// <param name="signal">Contains the signal of the potential comment.</param>
		/// <param name="viewerComment">The viewer comment.</param>
		/// <param name="e">The information about the mouse.</param>
		private void CheckDragTip(IBaseData signal, IViewerCommentItem viewerComment, MouseEventArgs e)
		{
			DragState = CommentDragState.NotDragging;

			if ((signal != null) &&
				signal.Visible)
			{
				const double MAXDISTANCE = 4;
				// In Bode display Y and Z of the stored values are swapped before projecting.
				Tripel values = viewerComment.Signal.CurrentDisplayType == DisplayTypes.Spectrogram2D ? viewerComment.Values.FlipYz() : viewerComment.Values;
				// Projection needs the current view and projection matrices, which are reset to
				// identity right after so other drawing is unaffected.
				DX.Instance.SetViewAndProjectionMatrix(ViewMatrix, ProjectionMatrix);
				Vector2 commentValue = signal.CoordinateSystem.ConvertValuesToScreenCoordinates(values);
				DX.Instance.SetViewAndProjectionMatrix(Matrix.Identity, Matrix.Identity);

				// A tip is hit within 4 pixels; squared distances are compared to avoid a square
				// root.
				if (ViewerMath.CalculateSquaredDistance(commentValue.X, commentValue.Y, e.X, e.Y) < MAXDISTANCE * MAXDISTANCE)
				{
					DraggedItem = viewerComment;
					draggedSignal = signal;

					if (e.Button == MouseButtons.Left)
					{
						DragState = CommentDragState.DragTip;
						signal.Comments.MoveToTop(viewerComment);
					}
					else if (e.Button == MouseButtons.None)
						DragState = CommentDragState.HoverTip;
				}
			}
		}

		/// <summary>
		/// Drags the left lower corner of the comment box.
		/// </summary>
		private void DragRect(MouseEventArgs e)
		{
			// The box is clamped to the view, e.g. a 100-pixel-wide box in an 800-pixel view keeps
			// X between 0 and 700.
			int locationX = (int)Math.Min(Math.Max(0, e.X - mouseOffset.X), DX.Instance.Width - DraggedItem.RectSize.Width);
			int locationY = (int)Math.Min(Math.Max(0, e.Y - mouseOffset.Y), DX.Instance.Height - DraggedItem.RectSize.Height);

			Vector3 locationInViewSpace = draggedSignal.CoordinateSystem is CoordinateSystem3D ?
				new Vector3(locationX / DX.Instance.WidthAsFloat, 1 - locationY / DX.Instance.HeightAsFloat, 0) :
				draggedSignal.CoordinateSystem.GetHitPosition(locationX, locationY, draggedSignal.ZValue(0));
			// The stored location is kept in 0..1 on X and Y regardless of what the hit position
			// returned.
			locationInViewSpace.X = Math.Min(Math.Max(0, locationInViewSpace.X), 1);
			locationInViewSpace.Y = Math.Min(Math.Max(0, locationInViewSpace.Y), 1);

			DraggedItem.RectLocation = locationInViewSpace;
		}

		/// <summary>
		/// Drags the size grip.
		/// </summary>
		private void DragSizeGrip(MouseEventArgs e)
		{
			Vector3 locationInPixels = new Vector3(e.X - mouseOffset.X, e.Y - mouseOffset.Y, 0);

			Vector3 rectLocationTranslation;
			if (DraggedItem.Signal.CoordinateSystem is CoordinateSystem3D)
				rectLocationTranslation = translate3D + DraggedItem.RectLocation.MultiplyComponents(scale3D);
			else
				rectLocationTranslation = DraggedItem.Signal.CoordinateSystem.Translation + DraggedItem.RectLocation.MultiplyComponents(DraggedItem.Signal.CoordinateSystem.Scale);

			// compute location -> the two defines the left lower corner
			Vector2 locationInPixelAtStart = DX.Instance.ProjectTo2D(rectLocationTranslation);

			// Width and height are held between 16 and 256 pixels.
			DraggedItem.RectSize = new System.Drawing.Size(
				(int)Math.Min(256f, Math.Max(16, locationInPixels.X - locationInPixelAtStart.X)),
				(int)Math.Min(256f, Math.Max(16, locationInPixels.Y - locationInPixelAtStart.Y)));
			// The texture is rebuilt because its size depends on the box size.
			DraggedItem.PrepareTexture(true);
		}

		/// <summary>
		/// Drags the tip of the comment.
		/// </summary>
		private void DragTip(MouseEventArgs e, DragMode dragMode)
		{
			// These matrices are set here and not reset in this method.
			DX.Instance.SetViewAndProjectionMatrix(ViewMatrix, ProjectionMatrix);

			// base value that may be limitted and changed to max in following steps.
			Tripel baseValue = draggedSignal.CoordinateSystem.GetValuesAt(e.X, e.Y, draggedSignal.ZValue(0));

			if (draggedSignal.CurrentDisplayType == DisplayTypes.Spectrogram2D)
			{
				// In Bode display the tip snaps to the signal's interpolated value at the pointer
				// X, and limits are computed with Y and Z swapped then swapped back.
				baseValue = draggedSignal.Interpolate(baseValue.X);
				DraggedItem.Values = draggedSignal.ComputeValues(dragMode, baseValue, draggedSignal.CoordinateSystem.Signals.MinimumValues.FlipYz(), draggedSignal.CoordinateSystem.Signals.MaximumValues.FlipYz()).FlipYz();
			}
			else
			{
				Tripel values = draggedSignal.ComputeValues(dragMode, baseValue, draggedSignal.CoordinateSystem.Signals.MinimumValues, draggedSignal.CoordinateSystem.Signals.MaximumValues);
				// Outside Bode the tip's Z is forced to the signal's own Z value.
				values.Z = draggedSignal.ZValue(0);
				DraggedItem.Values = values;
			}

			Vector3 tipLocation = ViewerMath.ComputeNormalizedVector(
				DraggedItem.Values,
				draggedSignal.CoordinateSystem.Signals.MinimumValues,
				draggedSignal.CoordinateSystem.Signals.MaximumValues,
				draggedSignal.CoordinateSystem.GetLogSettings());

			// in case of 3D there is no displacement allowed. Everything is set to the singal.
			if (draggedSignal.CoordinateSystem is CoordinateSystem3D &&
				draggedSignal.CoordinateSystem.Signals.Count == 1)
				tipLocation.Z = 0;

			DraggedItem.TipLocation = tipLocation;
			DraggedItem.PrepareTexture(true);
		}

		/// <summary>
		/// Gets the drag information about the nearest comment at the given position.
		/// </summary>
		private void GetDragInfo(MouseEventArgs e)
		{
			DragState = CommentDragState.NotDragging;

			// Signals and comments are walked from last to first so the topmost drawn item wins
			// the hit test.
			for (int signalIndex = Signals.Count - 1; signalIndex >= 0; signalIndex--)
			{
				for (int commentIndex = Signals[signalIndex].Comments.Count - 1; commentIndex >= 0; commentIndex--)
				{
					Tripel values = Signals[signalIndex].CurrentDisplayType == DisplayTypes.Spectrogram2D ? Signals[signalIndex].Comments[commentIndex].Values.FlipYz() : Signals[signalIndex].Comments[commentIndex].Values;
					if (Signals[signalIndex].CoordinateSystem.IsValueInsideBounds(values))
					{
						// The grip is checked before the box because it lies inside the box area;
						// otherwise a grip press would move the box.
						CheckDragSizeGrip(Signals[signalIndex], Signals[signalIndex].Comments[commentIndex], e);
						if (DragState != CommentDragState.NotDragging)
							return;
						CheckDragRect(Signals[signalIndex], Signals[signalIndex].Comments[commentIndex], e);
						if (DragState != CommentDragState.NotDragging)
							return;
						CheckDragTip(Signals[signalIndex], Signals[signalIndex].Comments[commentIndex], e);
						if (DragState != CommentDragState.NotDragging)
							return;
					}
				}
			}
		}

		/// <summary>
		/// Resets all dragging information.
		/// </summary>
		private void ResetDragging()
		{
			DragState = CommentDragState.NotDragging;
			DraggedItem = null;
			draggedSignal = null;
		}
	}
}
