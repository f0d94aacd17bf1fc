/*
 * Draws the comments attached to the viewer's signals, lets the user drag them with the mouse,
 * opens a comments form, and keeps several viewer instances in step through a shared change
 * delegator. PluginChange stores the latest container, cursor, offset and camera values in fields,
 * and Render and the mouse handlers then work from those fields. Edits made in the form come back
 * through the callbacks handed to the factory, change the current signal's comment list and then
 * notify the delegator. Every instance's OnGlobal handlers match the notified items by Guid and
 * apply them to their own container. SetupMisc subscribes to the global comment events, the
 * constructor subscribes to option changes, and Dispose removes all five subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElsaFen.Viewer.Viewer.Axes;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.Comments;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.Structs;
using ElsaFen.Viewer.Viewer.UserControls;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.Viewer.Viewer.Delegates;
using SharpDX;
using Point = System.Drawing.Point;
using ElsaFen.LibInternal.Basics;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// Comment plugin.
    /// </summary>
    /// <seealso cref="ElsaFen.Viewer.Viewer.Plugins.BasePlugin" />
    public class CommentPlugin : BasePlugin
    {
        #region Fields

        /// <summary>
        /// Backing field for CurrentSignal; BufferSignal is filled from it.
        /// </summary>
        private IBaseData currentSignal;
        /// <summary>
        /// Hit-tests and moves comments under the mouse. It gets its container on each
        /// SignalContainerChange and fresh matrices on every mouse move.
        /// </summary>
        private readonly CommentDragAssistant dragAssistant = new CommentDragAssistant();
        /// <summary>
        /// Height reported by the caption bar plugin. It is added to topOffsetTopBar whenever
        /// comments are given a default or rearranged position.
        /// </summary>
        private float topOffsetCaptionBar;
        /// <summary>
        /// Camera matrices from the last CameraChange. All three go to the comment renderer, and
        /// the view and projection matrices also go to the drag assistant.
        /// </summary>
        private Matrix rotationMatrix;
        private Matrix viewMatrix;
        private Matrix projectionMatrix;

        // Enable/Disable comments
        private bool showComments = Options.Options.Instance.ViewerOptions.ShowComments;
        /// <summary>
        /// Kept from SetupUserInterface so that its ShowCommentsForm hook opens the comments form.
        /// </summary>
        private CommentPluginGuiWrapper wrapper;
        /// <summary>
        /// Height reported by the top bar plugin, summed with the caption bar height.
        /// </summary>
        private float topOffsetTopBar;
        /// <summary>
        /// When null, ChangeDelegator returns the singleton instead.
        /// </summary>
        private IGlobalChangeDelegator changeDelegator;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CommentPlugin" /> class.
        /// </summary>
        /// <param name="pluginChanged">The plugin changed.</param>
        /// <param name="renderControl">The render control.</param>
        /// <param name="signalContainer">The signal container.</param>
        public CommentPlugin( PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer ) : base( pluginChanged, renderControl, signalContainer )
        {
            // Option changes are subscribed here rather than in SetupMisc. Dispose removes this
            // handler together with the comment handlers.
            ChangeDelegator.OnOptionsChange += OnOptionsChange;
            // Default factory. Because the property is settable, another factory can be put in
            // place before CreateAndShowCommentForm first builds the form.
            CommentsControlFactory = new CommentsControlFactory();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the signal that was current before the latest CurrentSignalChange.
        /// CurrentSignalChanged sends it in the dataset comment notification.
        /// </summary>
        public IBaseData BufferSignal { get; set; }

        /// <summary>
        /// Gets or sets the current signal.
        /// </summary>
        /// <value>The current signal.</value>
        public override IBaseData CurrentSignal
        {
            get
            {
                return currentSignal;
            }

            set
            {
                currentSignal = value;
                // Only an assignment made while BufferSignal is still null fills it here. After
                // that, PluginChange updates it before the base class applies a signal switch.
                if (BufferSignal == null)
                {
                    BufferSignal = currentSignal;
                }
            }
        }

        /// <summary>
        /// Gets or sets the cursor values.
        /// </summary>
        /// <value>The cursor values.</value>
        internal ICursorChange CursorValues
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the instance of the asystem wide change delegator.
        /// If not set, it returns the singleton GlobalChangeDelegator.
        /// </summary>
        /// <value>The change delegator.</value>
        internal IGlobalChangeDelegator ChangeDelegator
        {
            get
            {
                // A delegator set through the setter takes precedence over the global singleton.
                if( changeDelegator != null )
                {
                    return changeDelegator;
                }

                return GlobalChangeDelegator.Instance;
            }

            set
            {
                changeDelegator = value;
            }
        }

        /// <summary>
        /// Gets or sets the last size of the comment form.
        /// </summary>
        /// <value>The last size of the comment form.</value>
        internal Size? LastCommentFormSize
        {
            // Saved when the form closes and applied each time it is shown again. It stays null
            // until the first close, so the form keeps its own size until then.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last comment form location.
        /// </summary>
        /// <value>The last comment form location.</value>
        internal Point? LastCommentFormLocation
        {
            // Saved on close and passed unchanged to Show. It is null until the form has been
            // closed once.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the comments form.
        /// </summary>
        /// <value>The comments form.</value>
        internal ICommentsControl CommentsForm
        {
            // Null while no form is open. It is set when the form is built and cleared on close
            // and in Dispose, which is why every use checks it first.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the comments control factory.
        /// </summary>
        /// <value>The comments control factory.</value>
        internal ICommentsControlFactory CommentsControlFactory
        {
            get;
            // Only used when the form does not exist yet.
            set;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Plugins the change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="change">The change.</param>
        public override void PluginChange( object sender, BasePluginChange change )
        {
            // This runs before base.PluginChange, so BufferSignal captures the signal that was
            // current before the change. The dataset comment notification of the switch
            // (CurrentSignalChanged) later sends that earlier signal.
            if( change is CurrentSignalChange )
            {
                BufferSignal = CurrentSignal;
            }

            base.PluginChange( sender, change );

            // On a container switch, an open form reloads the new container and is disabled while
            // the container is null. The drag assistant is pointed at the same container, and the
            // return skips all later checks.
            if( change is SignalContainerChange )
            {
                if( CommentsForm != null )
                {
                    CommentsForm.SetSignalContainer( SignalContainer );
                    CommentsForm.Enabled = SignalContainer != null;
                }

                dragAssistant.Signals = SignalContainer;

                return;
            }

            if( change is CursorChange cursorChange )
            {
                // Stored for AddComment, which takes the comment position from it, and for
                // MouseMove, which ignores moves until this is set.
                CursorValues = cursorChange;
                return;
            }

            // Each sender's height is kept separately so that both bars add up. An OffsetChange
            // from any other sender changes no field.
            if( change is OffsetChange offChange )
            {
                if( sender is CaptionBarPlugin )
                {
                    topOffsetCaptionBar = offChange.Height;
                    return;
                }

                if( sender is TopBarPlugin )
                {
                    topOffsetTopBar = offChange.Height;
                    return;
                }
            }

            if( change is AxisPropertiesChange )
            {
                // The cast cannot fail here, because the `is` test above has passed.
                AxisPropertiesChange tmpArgs = change as AxisPropertiesChange;
                // A change of kind Nothing rebuilds the container's textures and redraws. This
                // happens for any axis, before the x-axis test below.
                if( SignalContainer != null && tmpArgs.Change == AxisChange.Nothing )
                {
                    SignalContainer.PrepareTextures();
                    DoRedrawCallback();
                }

                // Only an x axis goes on to pass its DecimalPlaces to the form. A y-axis change,
                // for example, may still re-prepare textures but stops here.
                if( !( tmpArgs.Axis is XAxis xAxis ) )
                {
                    return;
                }

                if( CommentsForm != null )
                {
                    CommentsForm.SetDecimalPlaces( xAxis.DecimalPlaces );
                }

                return;
            }

            if( change is CameraChange camChange )
            {
                // Stored only; the matrices take effect on the next Render or mouse move.
                rotationMatrix = camChange.RotationMatrix;
                viewMatrix = camChange.ViewMatrix;
                projectionMatrix = camChange.ProjectionMatrix;
            }
        }

        /// <summary>
        /// Rendering.
        /// </summary>
        public override void Render()
        {
            // Hiding comments through the options or the form skips drawing entirely, and the
            // mouse handlers then stop claiming events as well.
            if( showComments && SignalContainer != null )
            {
                DX.Instance.CommentRenderer.Render( SignalContainer, CurrentSignal, rotationMatrix, viewMatrix, projectionMatrix );
            }
        }

        /// <summary>
        /// Unlike the add and change handlers, this one does not skip the instance's own
        /// notifications. DeleteComments only forwards to the delegator, so the removal in the
        /// originating view also happens here.
        /// </summary>
        internal void OnGlobalCommentDelete( object sender, EventArgs<CommentChange> e )
        {
            // With no container loaded, the event is ignored before the arguments are checked.
            if( SignalContainer == null )
            {
                return;
            }

            if( sender == null )
            {
                throw new ArgumentNullException( nameof(sender) );
            }

            if( e?.Data?.CommentsGenericList == null )
            {
                throw new ArgumentNullException( "e: comments" );
            }

            // The removal runs before the form check, so comments are removed even with no form
            // open. The form reload and redraw only happen when something was actually removed and
            // a form exists.
            if( DeleteCommentsInList( e.Data.CommentsGenericList ) && CommentsForm != null )
            {
                CommentsForm.SetSignalContainer( SignalContainer );
                DoRedrawCallback();
            }
        }

        /// <summary>
        /// Datas the set comment change.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="text">The text.</param>
        [SuppressMessage( "Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "CurrentSignal is asserted." )]
        internal void DataSetCommentChange( object sender, string text )
        {
            if( CurrentSignal == null )
            {
                // The text is set on CurrentSignal, and the notification sends that signal.
                throw new NullReferenceException( "The current signal is not set!" );
            }

            // Receivers copy DatasetComment onto their own signal with the same Guid.
            CurrentSignal.DatasetComment = text;

            ChangeDelegator.NotifyDatasetCommentChanged(
                this,
                new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        Signal = CurrentSignal
                    }
                )
            );
        }

        /// <summary>
        /// The first call builds the form from the factory and hands it seven callbacks into this
        /// plugin plus the container's description resource name. SignalContainer is dereferenced
        /// here, so a container must be loaded before the form is first opened. Later calls reuse
        /// the form until it is closed.
        /// </summary>
        internal void CreateAndShowCommentForm()
        {
            if( CommentsForm == null )
            {
                CommentsForm = CommentsControlFactory.CreateCommentsControl( AddComment, CommentChange, DataSetCommentChange, DeleteComments, RearrangeComments, ShowCommentsChange, RefreshViewer, SignalContainer.DescriptionResourceName );
                // The Closed handler clears CommentsForm, so the next call builds a new form.
                CommentsForm.Activated += OnCommentFormActivated;
                CommentsForm.Closed += OnCommentFormClosed;
                CommentsForm.SetSignalContainer( SignalContainer );
                // The size is restored before Show so that the form appears at its remembered
                // size.
                if( LastCommentFormSize.HasValue )
                {
                    CommentsForm.Size = LastCommentFormSize.Value;
                }

                CommentsForm.Show( LastCommentFormLocation );
                // Orbit signals cannot get new comments from the form. CurrentSignalChanged
                // updates this flag when the signal switches.
                CommentsForm.EnableAddNewComment = !( CurrentSignal is OrbitSignal );
            }
            else
            {
                if( LastCommentFormSize.HasValue )
                {
                    CommentsForm.Size = LastCommentFormSize.Value;
                }

                CommentsForm.Show( LastCommentFormLocation );
                CommentsForm.EnableAddNewComment = !( CurrentSignal is OrbitSignal );
                // The reused form is already loaded, so it only needs showing and raising.
                CommentsForm.BringToFront();
            }
        }

        /// <summary>
        /// Adds the comment.
        /// </summary>
        /// <param name="sender">The sender.</param>
        internal void AddComment( object sender )
        {
            // A fresh default item, whose values and position are filled in from the cursor.
            AddComment( sender, new ViewerCommentItem() );
        }

        /// <summary>
        /// Adds the comment.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="commentItem">The comment to be added.</param>
        [SuppressMessage( "Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "CurrentSignal is asserted." )]
        internal void AddComment( object sender, IViewerCommentItem commentItem )
        {
            // CursorValues is dereferenced below as well, so a CursorChange must have arrived
            // before a comment is added.
            if( CurrentSignal == null )
            {
                throw new NullReferenceException( "currentSignal must be assigned!" );
            }

            if( commentItem == null )
            {
                throw new NullReferenceException( "commentItem must be assigned!" );
            }

            IViewerCommentItem comment = commentItem;
            // All property changes are grouped between BeginUpdate and EndUpdate.
            comment.BeginUpdate();

            // If the current displaymode is YZ, we have to flip the axes.
            if( CurrentSignal.CurrentDisplayType == DisplayTypes.Spectrogram2D )
            {
                // In Spectrogram2D the cursor values and normalized tip are swapped on Y and Z.
                // CommentChange applies the same swap when it recomputes the tip from edited
                // values.
                comment.Values = CursorValues.BaseCursorValues.FlipYz();
                comment.TipLocation = CursorValues.BaseCursorNormalized.FlipYz();
            }
            else
            {
                comment.Values = CursorValues.BaseCursorValues;
                comment.TipLocation = CursorValues.BaseCursorNormalized;
            }

            comment.Text = Strings.ViewerNewComment;
            comment.Signal = CurrentSignal;
            // The start position uses the summed bar heights and the render control size. For
            // example, a 20-pixel caption bar and a 30-pixel top bar give a top offset of 50.
            comment.SetToDefaultPosition( topOffsetCaptionBar + topOffsetTopBar, RenderControl.Width, RenderControl.Height );
            comment.SignalGuid = CurrentSignal.Guid;
            // Comments on signals that do not allow saving are marked temporary.
            comment.Temporary = !CurrentSignal.AllowSaveComment;
            comment.EndUpdate();

            // to init defaultwidth and height
            comment.PrepareTexture( true );
            // The insert is bracketed by BeginUpdate and EndUpdate on the list.
            CurrentSignal.Comments.BeginUpdate();
            CurrentSignal.Comments.Add( comment );
            CurrentSignal.Comments.EndUpdate();

            if( CommentsForm != null )
            {
                // Adds one row instead of reloading the whole container.
                CommentsForm.AddSingleCommentItem( CurrentSignal, comment );
            }

            // The comment is already inserted here, and OnGlobalCommentAdd ignores notifications
            // from this instance. Only other instances add a clone to their signal with the same
            // Guid.
            ChangeDelegator.NotifyAddComment(
                this,
                new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        Comment = comment,
                        Signal = CurrentSignal
                    }
                )
            );

            // The save notification carries the whole comment list of the signal, not just the new
            // item.
            ChangeDelegator.NotifySaveComments(
                this,
                new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        Comment = comment,
                        Comments = CurrentSignal.Comments
                    }
                )
            );

            DoRedrawCallback();
        }

        /// <summary>Releases unmanaged and, optionally, managed resources.</summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose( bool disposing )
        {
            // Removes the four handlers added in SetupMisc and the options handler added in the
            // constructor.
            ChangeDelegator.OnCommentAdd -= OnGlobalCommentAdd;
            ChangeDelegator.OnCommentChange -= OnGlobalCommentChange;
            ChangeDelegator.OnCommentDelete -= OnGlobalCommentDelete;
            ChangeDelegator.OnDatasetCommentChange -= OnGlobalDatasetCommentChange;
            ChangeDelegator.OnOptionsChange -= OnOptionsChange;

            if( CommentsForm != null )
            {
                // The form's callbacks are cleared before it is disposed. Setting it to null then
                // makes every later null check skip it.
                CommentsForm.ClearAllDelegates();

                CommentsForm.Dispose();
                CommentsForm = null;
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Gets called when the <see cref="BasePlugin.CurrentSignal" /> has changed.
        /// </summary>
        /// <param name="newSignal">True if this is a new signal, false if the old signal has been modified.</param>
        protected override void CurrentSignalChanged( bool newSignal )
        {
            // The base class runs first, so CurrentSignal already holds the new signal below.
            base.CurrentSignalChanged( newSignal );

            if( CommentsForm != null && CurrentSignal != null )
            {
                CommentsForm.EnableAddNewComment = !( CurrentSignal is OrbitSignal );
                // The notification is sent only while a form is open and a current signal exists.
                // Other views then copy the dataset comment of the signal that was just left.
                if( BufferSignal != null )
                {
                    ChangeDelegator.NotifyDatasetCommentChanged(
                        this,
                        new EventArgs<CommentChange>(
                            new CommentChange
                            {
                                Signal = BufferSignal
                            }
                        )
                    );
                }
            }
        }

        /// <summary>
        /// Called when a mousedown occured.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        /// <param name="modifierKeys">Any modifier keys, i.e. Keys.Control</param>
        /// <param name="cancelOtherPlugins">Set it to true if the event should be forwareded to other plugins.</param>
        /// <param name="needsRedrawing">Set it to true if you changed something and the signal needs to be rerendered.</param>
        protected override void MouseDown( MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing )
        {
            // The base sets the out values, and every path below then overwrites them.
            base.MouseDown( e, modifierKeys, out cancelOtherPlugins, out needsRedrawing );

            // While comments are hidden, the event is never claimed, so other plugins receive it.
            if( !showComments )
            {
                cancelOtherPlugins = false;
                needsRedrawing = false;
                return;
            }

            dragAssistant.HandleMouseDownEvent( e, modifierKeys );
            // Any state other than NotDragging claims the event, hover states included, and a
            // redraw is requested in the same cases.
            cancelOtherPlugins = dragAssistant.DragState != CommentDragState.NotDragging;
            needsRedrawing = cancelOtherPlugins;

            // Only the three real drag states highlight a row in the form; hovering does not.
            if( (dragAssistant.DragState is CommentDragState.DragRect or CommentDragState.DragTip or CommentDragState.DragSizeGrip) && CommentsForm != null )
            {
                CommentsForm.ChangeHighlightState( dragAssistant.DraggedItem );
            }

            SetCursor();
        }

        /// <summary>
        /// Called when the mouse got moved.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        /// <param name="modifierKeys">Any modifier keys, i.e. Keys.Control</param>
        /// <param name="cancelOtherPlugins">Set it to true if the event should be forwareded to other plugins.</param>
        /// <param name="needsRedrawing">Set it to true if you changed something and the signal needs to be rerendered.</param>
        protected override void MouseMove( MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing )
        {
            base.MouseMove( e, modifierKeys, out cancelOtherPlugins, out needsRedrawing );
            // DragMode is read from CursorValues, so moves are passed on until a CursorChange has
            // arrived.
            if( !showComments || CursorValues == null )
            {
                cancelOtherPlugins = false;
                needsRedrawing = false;
                return;
            }

            // The matrices are updated before each move so that the assistant projects with the
            // current camera.
            dragAssistant.ViewMatrix = viewMatrix;
            dragAssistant.ProjectionMatrix = projectionMatrix;
            dragAssistant.HandleMouseMoveEvent( e, modifierKeys, CursorValues.DragMode );
            cancelOtherPlugins = dragAssistant.DragState != CommentDragState.NotDragging;

            if( (dragAssistant.DragState is CommentDragState.DragRect or CommentDragState.DragTip or CommentDragState.DragSizeGrip) && dragAssistant.DraggedItem != null && CommentsForm != null )
            {
                // Keeps the form row in step with the comment while it is being dragged.
                CommentsForm.RefreshComment( dragAssistant.DraggedItem );
            }

            needsRedrawing = cancelOtherPlugins;
            SetCursor();
        }

        /// <summary>
        /// Called when the mouse changed to the up state.
        /// </summary>
        /// <param name="e">MouseEventArgs</param>
        /// <param name="modifierKeys">Any modifier keys, i.e. Keys.Control</param>
        /// <param name="cancelOtherPlugins">Set it to true if the event should be forwareded to other plugins.</param>
        /// <param name="needsRedrawing">Set it to true if you changed something and the signal needs to be rerendered.</param>
        protected override void MouseUp( MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing )
        {
            base.MouseUp( e, modifierKeys, out cancelOtherPlugins, out needsRedrawing );
            if( !showComments )
            {
                cancelOtherPlugins = false;
                needsRedrawing = false;
                return;
            }

            // Any state other than NotDragging, hover included, sends change and save
            // notifications for DraggedItem. DraggedItem.Signal is dereferenced here.
            if( dragAssistant.DragState != CommentDragState.NotDragging )
            {
                dragAssistant.HandleMouseUpEvent( e, modifierKeys );
                ChangeDelegator.NotifyChangeComment(
                    this,
                    new EventArgs<CommentChange>(
                        new CommentChange
                        {
                            Comment = dragAssistant.DraggedItem
                        }
                    )
                );

                ChangeDelegator.NotifySaveComments(
                    this,
                    new EventArgs<CommentChange>(
                        new CommentChange
                        {
                            Comment = dragAssistant.DraggedItem,
                            Comments = dragAssistant.DraggedItem.Signal.Comments
                        }
                    )
                );
            }

            // The state is read again after HandleMouseUpEvent has run.
            cancelOtherPlugins = dragAssistant.DragState != CommentDragState.NotDragging;
            needsRedrawing = cancelOtherPlugins;
            SetCursor();
        }

        /// <summary>
        /// Subscribes to the global comment events.
        /// </summary>
        protected override void SetupMisc()
        {
            base.SetupMisc();

            // These four subscriptions are the counterparts of the removals in Dispose.
            ChangeDelegator.OnCommentAdd += OnGlobalCommentAdd;
            ChangeDelegator.OnCommentChange += OnGlobalCommentChange;
            ChangeDelegator.OnCommentDelete += OnGlobalCommentDelete;
            ChangeDelegator.OnDatasetCommentChange += OnGlobalDatasetCommentChange;
        }

        /// <summary>
        /// Sets up the user interface.
        /// </summary>
        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            // When the GUI wrapper is not a CommentPluginGuiWrapper, no hook is set and the form
            // can only be opened by calling CreateAndShowCommentForm.
            wrapper = GetGuiWrapper() as CommentPluginGuiWrapper;
            if( wrapper != null )
            {
                wrapper.ShowCommentsForm = OnShowCommentsForm;
            }
        }

        /// <summary>
        /// Callback used by the form to request a redraw.
        /// </summary>
        private void RefreshViewer( object sender )
        {
            DoRedrawCallback();
        }

        /// <summary>
        /// Runs after the form edits a comment. The tip is recomputed from Values: swapped on Y and
        /// Z in Spectrogram2D, then normalized against the coordinate system's minimum and maximum
        /// values and log settings. The texture is rebuilt, change and save are notified, and the
        /// view is redrawn.
        /// </summary>
        private void CommentChange( object sender, ViewerCommentItem viewerComment )
        {
            Tripel tmp = ( viewerComment.Signal.CurrentDisplayType == DisplayTypes.Spectrogram2D ) ? viewerComment.Values.FlipYz() : viewerComment.Values;
            viewerComment.TipLocation = ViewerMath.ComputeNormalizedVector(
                tmp,
                viewerComment.Signal.CoordinateSystem.Signals.MinimumValues,
                viewerComment.Signal.CoordinateSystem.Signals.MaximumValues,
                viewerComment.Signal.CoordinateSystem.GetLogSettings() );

            viewerComment.PrepareTexture( true );
            ChangeDelegator.NotifyChangeComment(
                this,
                new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        Comment = viewerComment
                    }
                )
            );

            ChangeDelegator.NotifySaveComments(
                this,
                new EventArgs<CommentChange>(
                    new CommentChange
                    {
                        Comment = viewerComment,
                        Comments = viewerComment.Signal.Comments
                    }
                )
            );

            DoRedrawCallback();
        }

        /// <summary>
        /// Nothing is removed here. The delegator's delete event reaches OnGlobalCommentDelete in
        /// every subscribed instance, including this one.
        /// </summary>
        private void DeleteComments( object sender, EventArgs<CommentChange> e )
        {
            ChangeDelegator.NotifyDeleteComment( this, e );
        }

        /// <summary>
        /// Notifications sent by this instance are skipped because AddComment has already inserted
        /// the item. Each container entry whose Guid matches the notified signal gets its own
        /// clone.
        /// </summary>
        private void OnGlobalCommentAdd( object sender, EventArgs<CommentChange> e )
        {
            if( SignalContainer == null )
            {
                return;
            }

            if( sender == null )
            {
                throw new ArgumentNullException( nameof(sender) );
            }

            if( e?.Data?.Comment == null )
            {
                throw new ArgumentNullException( "e: viewerComment" );
            }

            if( e.Data?.Signal == null )
            {
                throw new ArgumentNullException( "e: signal" );
            }

            if( sender != this )
            {
                bool changed = false;
                foreach( IBaseData signaldata in SignalContainer )
                {
                    if( e.Data.Signal.Guid.Equals( signaldata.Guid ) )
                    {
                        // Search for the right signaldata
                        ViewerCommentItem tmp = e.Data.Comment.Clone();
                        signaldata.Comments.BeginUpdate();
                        signaldata.Comments.Add( tmp );
                        signaldata.Comments.EndUpdate();
                        // Rebuilds the signal's comment data after the insert.
                        signaldata.PrepareComments();
                        changed = true;
                    }
                }

                if( changed )
                {
                    if( CommentsForm != null )
                    {
                        CommentsForm.SetSignalContainer( SignalContainer );
                    }

                    DoRedrawCallback();
                }
            }
        }

        /// <summary>
        /// Like the add handler, this one skips the instance's own notifications. Every comment in
        /// every signal whose Guid matches is updated.
        /// </summary>
        private void OnGlobalCommentChange( object sender, EventArgs<CommentChange> e )
        {
            if( SignalContainer == null )
            {
                return;
            }

            if( sender == null )
            {
                throw new ArgumentNullException( nameof(sender) );
            }

            if( e?.Data?.Comment == null )
            {
                throw new ArgumentNullException( "e: viewerComment" );
            }

            if( sender != this )
            {
                bool changed = false;

                // Search for the right comment
                foreach( IBaseData signaldata in SignalContainer )
                {
                    foreach( IViewerCommentItem myComment in signaldata.Comments )
                    {
                        if( e.Data.Comment.Guid.Equals( myComment.Guid ) )
                        {
                            // Only Values and Text are copied, and the tip location and texture
                            // are rebuilt from them. Size and screen position stay as this view
                            // computed them.
                            myComment.Values = e.Data.Comment.Values;
                            myComment.Text = e.Data.Comment.Text;
                            signaldata.PrepareComments();
                            changed = true;
                        }
                    }
                }

                if( changed )
                {
                    if( CommentsForm != null )
                    {
                        CommentsForm.SetSignalContainer( SignalContainer );
                    }

                    DoRedrawCallback();
                }
            }
        }

        /// <summary>
        /// For each passed comment, each signal removes its first item with the same Guid. The
        /// result is true if any removal reported success. For example, two comments of which only
        /// one is found in one signal still give true.
        /// </summary>
        private bool DeleteCommentsInList( IEnumerable<IViewerCommentItem> comments )
        {
            bool ret = false;
            foreach( IViewerCommentItem comment in comments )
            {
                foreach( IBaseData signaldata in SignalContainer )
                {
                    // This view's item is found by Guid, because other views hold clones, not the
                    // passed item.
                    ret |= signaldata.Comments.Remove( signaldata.Comments.FirstOrDefault( c => c.Guid.Equals( comment.Guid ) ) );
                }
            }

            return ret;
        }

        /// <summary>
        /// Own notifications return early, because DataSetCommentChange has already set the text
        /// locally.
        /// </summary>
        private void OnGlobalDatasetCommentChange( object sender, EventArgs<CommentChange> e )
        {
            if( SignalContainer == null || sender == this )
            {
                return;
            }

            if( sender != this )
            {
                foreach( IBaseData signaldata in SignalContainer )
                {
                    // A matching signal is found through the Guid of the notified signal, and an
                    // event with no Signal changes nothing.
                    if( e.Data.Signal != null && signaldata.Guid.Equals( e.Data.Signal.Guid ) )
                    {
                        signaldata.DatasetComment = e.Data.Signal.DatasetComment;
                    }
                }
            }
        }

        /// <summary>
        /// The viewport is set to the control size before the rearrange, which uses the summed bar
        /// heights. A save notification is then sent for every comment, each carrying its signal's
        /// full list, and the view is redrawn once.
        /// </summary>
        private void RearrangeComments( object sender )
        {
            DX.Instance.SetViewPort( RenderControl.Width, RenderControl.Height );
            SignalContainer.RearrangeAllComments( topOffsetCaptionBar + topOffsetTopBar, RenderControl.Width, RenderControl.Height );
            foreach( IBaseData signalData in SignalContainer )
            {
                foreach( IViewerCommentItem viewerComment in signalData.Comments )
                {
                    ChangeDelegator.NotifySaveComments(
                        this,
                        new EventArgs<CommentChange>(
                            new CommentChange
                            {
                                Comment = viewerComment,
                                Comments = viewerComment.Signal.Comments
                            }
                        )
                    );
                }
            }

            DoRedrawCallback();
        }

        /// <summary>
        /// States not listed, such as NotDragging, send no cursor change, so the cursor is left as
        /// it was.
        /// </summary>
        private void SetCursor()
        {
            switch( dragAssistant.DragState )
            {
                case CommentDragState.DragRect:
                case CommentDragState.DragTip:
                case CommentDragState.HoverRect:
                case CommentDragState.HoverTip:
                    DoPluginChangeCallback( this, new MouseCursorChange( System.Windows.Forms.Cursors.Hand ) );
                    break;

                case CommentDragState.DragSizeGrip:
                case CommentDragState.HoverSizeGrip:
                    DoPluginChangeCallback( this, new MouseCursorChange( System.Windows.Forms.Cursors.SizeNWSE ) );
                    break;
            }
        }

        /// <summary>
        /// Toggled from the form. The next option change overwrites it with the stored option.
        /// </summary>
        private void ShowCommentsChange( object sender, bool show )
        {
            showComments = show;
            DoRedrawCallback();
        }

        private void OnShowCommentsForm()
        {
            CreateAndShowCommentForm();
        }

        /// <summary>
        /// Location and size are remembered for the next Show. The handlers are removed and the
        /// reference cleared, so CreateAndShowCommentForm builds a new form next time.
        /// </summary>
        private void OnCommentFormClosed( object sender, EventArgs eventArgs )
        {
            if( CommentsForm != null )
            {
                LastCommentFormLocation = CommentsForm.Location;
                LastCommentFormSize = CommentsForm.Size;
                CommentsForm.Activated -= OnCommentFormActivated;
                CommentsForm.Closed -= OnCommentFormClosed;
                CommentsForm = null;
                // Reports true on close, while OnCommentFormActivated reports false.
                FocusedCallback?.Invoke( this, new EventArgs<bool>( true ) );
                DoRedrawCallback();
            }
        }

        private void OnCommentFormActivated( object sender, EventArgs eventArgs )
        {
            FocusedCallback?.Invoke( this, new EventArgs<bool>( false ) );
        }

        private void OnOptionsChange( object sender, EventArgs e )
        {
            // Rereads the option, replacing any value set from the form.
            showComments = Options.Options.Instance.ViewerOptions.ShowComments;
            DoRedrawCallback();
        }

        #endregion
    }
}
