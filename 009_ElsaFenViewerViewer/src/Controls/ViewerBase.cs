/*
 * Abstract WinForms control that draws its signals through a shared DX renderer. It routes input,
 * focus, option and culture events to a PluginList built around a signal container chosen by T.
 * The constructor registers the swap chain, creates the container and plugin list, and wires the
 * list's callbacks. It then lets the subclass create plugins and subscribes to global option and
 * active-viewer changes. Painting goes through Render, which redraws fully only when MustRender is
 * true but always presents. Signal methods delegate to PresenterPlugin, which the subclass must
 * assign. Dispose unsubscribes from the global events and disposes the list and container.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Plugins;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UpdatableClasses;

using SharpDX;
using SharpDX.Direct3D11;
using SharpDX.DirectWrite;
using SharpDX.Mathematics.Interop;

using Color = System.Drawing.Color;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

namespace ElsaFen.Viewer.Viewer.Controls
{
  public abstract class ViewerBase<T> : UpdatableControl where T : IBaseData
  {
    /// <summary>
    /// Created once in the constructor and disposed in Dispose.
    /// </summary>
    private readonly PluginList pluginList;
    private bool active;
    /// <summary>
    /// Set in OnDragEnter from the dragged data and only read there to pick the drop effect.
    /// </summary>
    private bool dragAccept;
    /// <summary>
    /// Set when a click only gave this viewer focus. The next MouseUp is swallowed and clears it,
    /// and while it is set, focused mouse operations are not sent to plugins.
    /// </summary>
    private bool justFocused;
    /// <summary>
    /// Active value at the last full render. If Active differs from it, MustRender forces a redraw,
    /// so the active-state look is refreshed.
    /// </summary>
    private bool lastActive;
    /// <summary>
    /// Set by ForceUpdate and cleared at the end of a full render.
    /// </summary>
    private bool needsRendering;
    /// <summary>
    /// Last mouse position seen. A move event with the same X and Y is not passed on.
    /// </summary>
    private int oldX;
    private int oldY;
    /// <summary>
    /// Makes MouseLeave fire once per exit: OnIdle sets it, and any mouse move over the control
    /// resets it.
    /// </summary>
    private bool mouseLeaveFired;
    /// <summary>
    /// Client rectangle cached in OnSizeChanged only outside an update batch. It is empty until
    /// then, so MouseWithinBounds is false and the viewport is zero-sized.
    /// </summary>
    private Rectangle rect;

    /// <summary>
    /// Subclass hook that must create the plugins and assign PresenterPlugin. It is called from
    /// this constructor, before any derived constructor body runs.
    /// </summary>
    protected abstract void SetupPlugins();

    /// <summary>
    /// Order matters here. The container must exist before the plugin list that receives it, and
    /// the list callbacks are wired before plugins are created. SetResources runs last and calls
    /// ForceUpdate.
    /// </summary>
    protected ViewerBase()
    {
      DX.Instance.AddSwapChain(this);

      SignalContainer = ContainerFactory.CreateContainer<T>();
      pluginList = new PluginList(this, SignalContainer);

      PluginList.GetBitmapCallback = OnSnapshotBitmap;
      PluginList.RedrawCallback = OnRedrawingNeeded;
      PluginList.FocusedCallback = OnFocusedCallback;

      SetControlStyle();

      // When this is false, no plugins are created and every presenter-based method throws.
      if (SystemHelper.IsRunning)
      {
        SetupSubComponents();
      }

      GlobalChangeDelegator.Instance.OnOptionsChange += OnOptionsChange;
      GlobalChangeDelegator.Instance.OnActiveViewerChange += OnActiveViewerChange;
      SetResources();
    }


    /// <summary>
    /// The setter notifies the plugin list and invalidates on every assignment, even when the value
    /// does not change.
    /// </summary>
    public bool Active
    {
      get
      {
        return active;
      }

      set
      {
        active = value;
        PluginList.ViewerActive(value);
        Invalidate();
      }
    }

    public ChildFocusDelegate ChildFocusHandler { get; set; }

    public PluginList PluginList { get { return pluginList; } }

    public ViewerActivateDelegate ViewerActivateHandler { get; set; }

    /// <summary>
    ///   Get/Set if a text has to be displayed while no signal is shown in the viewer.
    /// </summary>
    public EmptyViewerText EmptyViewerText { get; set; }

    /// <summary>
    ///   The current signal count of the viewer.
    /// </summary>
    public int SignalCount
    {
      get { return SignalContainer.Count; }
    }

    protected SignalContainerBase SignalContainer { get; set; }

    protected bool CanRender
    {
      get
      {
        // True only if the DX device can render, the system is running, and no update batch is
        // open.
        return
          DX.Instance.CanRender &&
          SystemHelper.IsRunning &&
          !IsUpdating;
      }
    }

    protected bool MouseWithinBounds
    {
      // Tests the current cursor position against the cached rect, not against ClientRectangle.
      get { return rect.Contains(PointToClient(MousePosition)); }
    }

    protected bool MustRender
    {
      // A full redraw is needed when another viewer drew last on the shared device, when Active
      // changed since the last render, or when ForceUpdate was called. For example, when viewer B
      // paints, LastDiagram becomes B, so viewer A's next paint redraws everything.
      get { return DX.Instance.LastDiagram != this || lastActive != Active || needsRendering; }
    }

    protected PresenterPlugin PresenterPlugin { get; set; }

    /// <summary>
    /// Every presenter-based setter throws NullReferenceException if SetupPlugins did not assign
    /// PresenterPlugin.
    /// </summary>
    public void SetRemoveSignalsCallback(Action<List<IBaseData>> value)
    {
      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.SetRemoveSignalsCallback(value);
    }

    public void SetShowInfobarCallback(Action<string> value)
    {
      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }
      PresenterPlugin.ShowInfobarCallback = value;
    }

    public void SetHideInfobarCallback(Action value)
    {
      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }
      PresenterPlugin.HideInfobarCallback = value;
    }

    /// <summary>
    ///   Adds an external plugin to the viewer.
    /// </summary>
    /// <typeparam name="TPlugin">Type of the plugin.</typeparam>
    /// <returns>The created plugin.</returns>
    public TPlugin AddPlugin<TPlugin>() where TPlugin : class, IBasePlugin
    {
      return PluginList.AddExternalPlugin<TPlugin>();
    }

    /// <summary>
    ///   Adds an external plugin to the viewer in the given position of the plugin lists.
    /// </summary>
    /// <param name="insertBeforeWork">
    ///   The position where the plugin should be inserted in the work priority list.
    /// </param>
    /// <param name="insertBeforeRender">
    ///   The position where the plugin should be inserted in the render list.
    /// </param>
    /// <typeparam name="TPlugin">Type of the plugin.</typeparam>
    /// <returns>The created plugin.</returns>
    public TPlugin AddPlugin<TPlugin>(Type insertBeforeWork, Type insertBeforeRender) where TPlugin : class, IBasePlugin
    {
      return PluginList.AddExternalPlugin<TPlugin>(insertBeforeWork, insertBeforeRender);
    }

    public TPlugin GetPlugin<TPlugin>() where TPlugin : class, IBasePlugin
    {
      return PluginList.GetPlugin<TPlugin>();
    }

    public void ForceUpdate()
    {
      needsRendering = true;
      Invalidate();
    }

    /// <summary>
    /// Applies changes that other viewers broadcast. A change this viewer sent itself is ignored,
    /// so it is not applied twice.
    /// </summary>
    public void PluginChange(object sender, BasePluginChange change)
    {
      if (sender != this)
      {
        PluginList.ApplyGlobalChange(sender, change);
      }
    }

    /// <summary>
    /// A null list is rejected before the presenter check, so a null argument always gives
    /// ArgumentNullException.
    /// </summary>
    public void Add(List<T> signals)
    {
      if (signals == null)
      {
        throw new ArgumentNullException("signals");
      }

      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.Add(signals);
    }

    public void Add(T signal)
    {
      if (signal == null)
      {
        throw new ArgumentNullException("signal");
      }

      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.Add(signal);
    }

    /// <summary>
    /// Clears the presenter's signals without the flag set, then adds the new list. Add repeats the
    /// checks.
    /// </summary>
    public void Replace(List<T> signals)
    {
      if (signals == null)
      {
        throw new ArgumentNullException("signals");
      }

      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.Reset(false);
      Add(signals);
    }

    /// <summary>
    /// Unlike the list overload, nothing is checked before Reset. A null signal is rejected by Add
    /// only after the reset has run.
    /// </summary>
    public void Replace(T signal)
    {
      PresenterPlugin.Reset(false);
      Add(signal);
    }

    public void Reset()
    {
      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.Reset(false);
    }

    public void Remove(List<IBaseData> signals)
    {
      if (signals == null)
      {
        throw new ArgumentNullException("signals");
      }

      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      PresenterPlugin.Remove(signals);
    }

    /// <summary>
    /// A null signal is ignored here, while the list overload throws on null.
    /// </summary>
    public void Remove(T signal)
    {
      if (signal != null)
      {
        if (PresenterPlugin == null)
        {
          throw new NullReferenceException("PresenterPlugin is not assigned!");
        }

        PresenterPlugin.Remove(signal);
      }
    }

    /// <summary>
    /// Renders off screen at the requested size and captures that frame. It then restores the back
    /// buffer to the client size. It returns null when the device cannot render.
    /// </summary>
    public Bitmap SnapShotToBitmap(int width, int height)
    {
      Bitmap retval = null;

      if (RenderForSnapshot(width, height))
      {
        retval = DX.Instance.TakeScreenshot(width, height);
        DX.Instance.UpdateBackBufferSize(ClientSize.Width, ClientSize.Height);
      }

      return retval;
    }

    /// <summary>
    /// Reports a change from this viewer to the plugin list. PluginChange is the receiving side for
    /// other viewers.
    /// </summary>
    public void SendPluginChange(object sender, BasePluginChange change)
    {
      pluginList.PluginChanged(sender, change);
    }

    public void Highlight(string guid)
    {
      PluginList.HighlightSignal(guid);
    }

    /// <summary>
    /// Linear scan that makes the first signal with a matching guid current. If nothing matches,
    /// nothing changes.
    /// </summary>
    public void SetActiveSignal(string guid)
    {
      if (PresenterPlugin == null)
      {
        throw new NullReferenceException("PresenterPlugin is not assigned!");
      }

      foreach (IBaseData signal in SignalContainer)
      {
        if (signal.Guid == guid)
        {
          PresenterPlugin.SetCurrentSignal(signal);
          return;
        }
      }
    }

    public bool ContainsSignalWithGuid(string guid)
    {
      // A null container gives false instead of throwing.
      return SignalContainer?.ContainsGuid(guid) ?? false;
    }

    /// <summary>
    /// Unsubscribes from the singleton so it no longer holds this viewer. This happens for both
    /// values of disposing, after the base dispose.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);

      if (GlobalChangeDelegator.Instance != null)
      {
        GlobalChangeDelegator.Instance.OnOptionsChange -= OnOptionsChange;
        GlobalChangeDelegator.Instance.OnActiveViewerChange -= OnActiveViewerChange;
      }

      PluginList.Dispose();
      SignalContainer?.Dispose();
    }

    protected virtual void BeginScene()
    {
      DX.Instance.BeginScene(this);
    }

    protected virtual void ClearDevice(SharpDX.Color color)
    {
      DX.Instance.ClearDeviceAndZBuffer(color);
    }

    /// <summary>
    /// When the outermost update batch ends, it forces a redraw so changes deferred while updating
    /// become visible.
    /// </summary>
    protected override void EndInternalUpdate()
    {
      base.EndInternalUpdate();

      if (!IsUpdating)
      {
        ForceUpdate();
      }
    }

    /// <summary>
    /// If ending the scene throws, the exception is swallowed and a repaint is requested, so
    /// drawing is retried on the next paint.
    /// </summary>
    protected void EndScene()
    {
      try
      {
        DX.Instance.EndScene();
      }
      catch
      {
        Invalidate();
      }
    }

    /// <summary>
    /// A double click on an unfocused viewer only focuses it. Otherwise it builds left-button
    /// arguments with click count 2 at the current cursor position.
    /// </summary>
    protected override void OnDoubleClick(EventArgs e)
    {
      base.OnDoubleClick(e);

      if (Focused)
      {
        Point mouse = PointToClient(MousePosition);
        MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 2, mouse.X, mouse.Y, 0);
        DoMouseOperation(MouseOperation.DoubleClick, args);
      }
      else
      {
        Focus();
        justFocused = true;
      }
    }

    protected override void OnDragEnter(DragEventArgs drgevent)
    {
      base.OnDragEnter(drgevent);
      // Drops are accepted only when the data carries a SignalContainerBase, and then only as a
      // copy.
      dragAccept = drgevent.Data.GetDataPresent(typeof(SignalContainerBase));
      drgevent.Effect = dragAccept ? DragDropEffects.Copy : DragDropEffects.None;
    }

    protected override void OnGotFocus(EventArgs e)
    {
      base.OnGotFocus(e);
      DoFocus();
    }

    /// <summary>
    /// Removes the idle handler first, so no MouseLeave fires after focus is gone. Plugins are told
    /// whether the cursor is still inside, and they may ask for a redraw through the out flag.
    /// </summary>
    protected override void OnLostFocus(EventArgs e)
    {
      Application.Idle -= OnIdle;
      base.OnLostFocus(e);

      bool invalidate = false;

      if (Enabled)
      {
        DeactivateAndDeFocus();

        if (!IsUpdating)
        {
          PluginList?.FocusLost(MouseWithinBounds, out invalidate);
        }
      }

      if (invalidate)
      {
        ForceUpdate();
      }
    }

    /// <summary>
    /// A first click on an unfocused viewer only focuses it. justFocused then makes the matching
    /// MouseUp be ignored.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      if (Focused)
      {
        DoMouseOperation(MouseOperation.Down, e);
      }
      else
      {
        Focus();
        justFocused = true;
      }

      // this has to be refreshed at this point explicitly
      // even if done within OnGotFocus() due to the fact that it was 
      // method may not be invoked due to the beginning wrapped transaction
      GlobalChangeDelegator.Instance.NotifyActiveViewerChange(this, new EventArgs());
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);

      mouseLeaveFired = false;
      // Mouse move events can repeat the same position. These are filtered out so plugins only see
      // real moves.
      if (e.X != oldX ||
           e.Y != oldY)
      {
        oldX = e.X;
        oldY = e.Y;
        DoMouseOperation(MouseOperation.Move, e);
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      if (justFocused)
      {
        justFocused = false;
      }
      else
      {
        DoMouseOperation(MouseOperation.Up, e);
      }
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      base.OnMouseWheel(e);
      DoMouseOperation(MouseOperation.Wheel, e);
    }

    /// <summary>
    /// Hover has no mouse arguments, so it builds them with no buttons at the current cursor
    /// position.
    /// </summary>
    protected override void OnMouseHover(EventArgs e)
    {
      base.OnMouseHover(e);
      Point mouse = PointToClient(MousePosition);
      DoMouseOperation(MouseOperation.Hover, new MouseEventArgs(MouseButtons.None, 0, mouse.X, mouse.Y, 0));
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      Render();
    }

    /// <summary>
    /// Left empty so WinForms does not erase the background over the DX output.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs e)
    {
    }

    /// <summary>
    /// Claims the shared device for this viewer and resizes the back buffer on every size change.
    /// rect and the plugins are updated only outside an update batch.
    /// </summary>
    protected override void OnSizeChanged(EventArgs e)
    {
      base.OnSizeChanged(e);
      DX.Instance.LastDiagram = this;
      DX.Instance.UpdateBackBufferSize(ClientSize.Width, ClientSize.Height);

      if (!IsUpdating)
      {
        rect = ClientRectangle;
        PluginList.SizeChanged(rect);
      }

      ForceUpdate();
    }

    protected Bitmap OnSnapshotBitmap(object sender, int width, int height)
    {
      return SnapShotToBitmap(width, height);
    }

    /// <summary>
    /// Key presses go to plugins only while focused. A handled key is consumed by returning true,
    /// and a redraw is forced.
    /// </summary>
    protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
    {
      if (Focused)
      {
        if (msg.Msg == Globals.WM_KEYDOWN || msg.Msg == Globals.WM_SYSKEYDOWN)
        {
          if (PluginList != null && PluginList.KeyDown(keyData, ModifierKeys))
          {
            ForceUpdate();
            return true;
          }
        }
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

    /// <summary>
    /// Called from the constructor and on every culture change, so plugin texts follow the current
    /// culture.
    /// </summary>
    protected void SetResources()
    {
      pluginList.NotifyCultureChanged();
      ForceUpdate();
    }

    protected override void OnCultureChanged(CultureInfo culture)
    {
      SetResources();
    }

    /// <summary>
    /// A full redraw marks this viewer as the last one drawn and records Active. It then sets the
    /// viewport from rect and clears to the background color. Next come BeforeRender, BeginScene,
    /// the plugins in render order, the empty-viewer text, EndScene and AfterRender. Present runs
    /// even when nothing is redrawn, so an unchanged paint shows the previous frame again.
    /// </summary>
    [SuppressMessage("ReSharper", "ConditionIsAlwaysTrueOrFalse")]
    protected virtual void Render()
    {
      if (DX.Instance.CanRender)
      {
        if (MustRender)
        {
          DX.Instance.LastDiagram = this;
          lastActive = Active;

          DX.Instance.SetViewPort(rect.Width, rect.Height);
          ClearDevice(Options.Options.Instance.ViewerOptions.BackgroundColor.ToDxColor());
          PluginList.BeforeRender();
          BeginScene();
          PluginList.Render();

          // The text is centered over the whole client rect only when there are no signals. Its
          // resource key is the EmptyViewerText value.
          if (SignalContainer.Count == 0 && EmptyViewerText != EmptyViewerText.None)
          {
            DX.Instance.Text(new SharpDX.RectangleF(rect.Left, rect.Top, rect.Width, rect.Height),
              StringResourceHelper.GetResourceString(EmptyViewerText), TextAlignment.Center, ParagraphAlignment.Center,
              Options.Options.Instance.ViewerOptions.LabelsColor.ToDxColor());
          }

          EndScene();
          PluginList.AfterRender();
          needsRendering = false;
        }

        DX.Instance.Present();
      }
    }

    /// <summary>
    /// Plugins hear about option changes only once a container exists. The repaint happens in every
    /// case.
    /// </summary>
    private void OnOptionsChange(object sender, EventArgs e)
    {
      if (SignalContainer != null)
      {
        PluginList.OptionsChanged();
      }
      Invalidate();
    }

    private void ActivateAndFocus()
    {
      // Each handler is copied to a local before the null check, so it cannot become null between
      // the check and the call.
      var viewerHandler = ViewerActivateHandler;

      if (viewerHandler != null)
      {
        viewerHandler(this, new EventArgs<bool>(true));
      }

      var focusHandler = ChildFocusHandler;

      if (focusHandler != null)
      {
        focusHandler(this, new EventArgs<bool>(true));
      }

      Active = true;
    }

    private void DeactivateAndDeFocus()
    {
      var focusHandler = ChildFocusHandler;

      if (focusHandler != null)
      {
        focusHandler(this, new EventArgs<bool>(false));
      }

      // After losing focus, the viewer stays Active when another control holds focus. It becomes
      // inactive only when no control is focused.
      Control control = SystemHelper.FocusedControl();
      Active = control != null && control != this;
    }

    private void DoFocus()
    {
      ActivateAndFocus();
      // Subscribes OnIdle so cursor exits are detected while focused. OnLostFocus unsubscribes it.
      Application.Idle += OnIdle;
    }

    /// <summary>
    /// Does nothing during an update batch. Focused operations need real focus and no pending
    /// swallowed click, while unfocused operations always run. Each one that reports a change
    /// forces a redraw.
    /// </summary>
    private void DoMouseOperation(MouseOperation m, MouseEventArgs e)
    {
      if (!IsUpdating)
      {
        if (Focused && !justFocused && PluginList.DoMouseOperation(m, e, ModifierKeys))
        {
          ForceUpdate();
        }

        if (PluginList.DoUnfocusedMouseOperation(m, e, ModifierKeys))
        {
          ForceUpdate();
        }
      }
    }

    /// <summary>
    ///   This method calls the event when user clicks on tab
    /// </summary>
    /// <param name="sender">ViewerTabPage</param>
    /// <param name="e">true/false</param>
    private void OnFocusedCallback(object sender, EventArgs<bool> e)
    {
      Active = true;
      if (e.Data)
      {
        Focus();
        justFocused = true;
      }

      GlobalChangeDelegator.Instance.NotifyActiveViewerChange(this, new EventArgs());
    }

    /// <summary>
    /// Polls on idle: while focused, the first check that finds the cursor outside rect sends
    /// MouseLeave once, until the next move inside resets the flag.
    /// </summary>
    private void OnIdle(object sender, EventArgs e)
    {
      if (!IsUpdating &&
         Focused &&
         !MouseWithinBounds &&
         !mouseLeaveFired)
      {
        PluginList.MouseLeave();
        mouseLeaveFired = true;
      }
    }

    private void OnRedrawingNeeded(object sender, EventArgs e)
    {
      ForceUpdate();
    }

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private bool RenderForSnapshot(int width, int height)
    {
      bool canRender = DX.Instance.CanRender;

      if (canRender)
      {
        bool oldActive = Active;
        DX.Instance.LastDiagram = this;
        DX.Instance.UpdateBackBufferSize(width, height);
        PluginList.ViewerActive(true);
        BeginScene();
        DX.Instance.SetViewPort(width, height);
        ClearDevice(Options.Options.Instance.ViewerOptions.BackgroundColor.ToDxColor());
        PluginList.BeforeRender();
        PluginList.Render();
        EndScene();
        PluginList.AfterRender();
        PluginList.ViewerActive(oldActive);
      }

      return canRender;
    }

    private void SetControlStyle()
    {
      // UserPaint with AllPaintingInWmPaint sends all drawing through OnPaint. Selectable and
      // TabStop let the viewer take keyboard focus.
      SetStyle(ControlStyles.UserPaint |
               ControlStyles.Selectable |
               ControlStyles.AllPaintingInWmPaint, true);

      BackColor = SystemColors.Control;
      TabStop = true;
      TabIndex = 0;
    }

    /// <summary>
    /// Every viewer gets this event, so only the sender becomes active and all others turn
    /// inactive.
    /// </summary>
    private void OnActiveViewerChange(object sender, EventArgs e)
    {
      Active = sender == this;
    }

    private void SetupSubComponents()
    {
      SetupPlugins();
    }
  }
}
