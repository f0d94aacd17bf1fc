/*
 * Base class for viewer plugins that holds the callbacks and signal container supplied by the
 * host, and exposes virtual hooks that subclasses override. Init runs the setup hooks in a fixed
 * order. Mouse and key input arrives through DoMouseOperation and KeyDown, which dispatch to
 * virtual handlers; by default these report that other plugins are not cancelled and no redraw is
 * needed. Viewer lookups and tab-name lists come from delegates the host registers after
 * construction. Dispose clears every host reference, so after disposal the callback wrappers do
 * nothing or return null or empty results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.InterOp.ViewerBase;
using ElsaFen.Viewer.Viewer.Plugins.Changes;

namespace ElsaFen.Viewer.Viewer.Plugins
{
	public class BasePlugin : IDisposable, IBasePlugin
	{
		#region Fields (5)

		bool viewerActive;
		/// <summary>
		/// Holds one viewer-request callback per data type T, with the return type widened to
		/// object. Registering again for the same T replaces the earlier callback.
		/// </summary>
		readonly Dictionary<Type, Func<string, bool, object>> viewerRequestDelegates = new Dictionary<Type, Func<string, bool, object>>();
		Func<List<string>> getSpectrumTabsDelegate;
		Func<List<string>> getTimesignalTabsDelegate;
		IMessageBox messageBoxContainer;

		#endregion Fields

		#region Constructors (1)

		/// <summary>
		/// All three arguments are required and each null argument throws ArgumentNullException
		/// with the parameter's name. Visible starts as true.
		/// </summary>
		protected BasePlugin(PluginChangedDelegate pluginChanged, Control renderControl, ISignalContainerBase signalContainer)
		{
			Visible = true;

			OnPluginChanged = pluginChanged ?? throw new ArgumentNullException("pluginChanged");
			RenderControl = renderControl ?? throw new ArgumentNullException("renderControl");
			SignalContainer = signalContainer ?? throw new ArgumentNullException("signalContainer");
		}

		#endregion Constructors

		#region Destructors (1)

		/// <summary>
		/// The finalizer path only marks the plugin disposed and leaves references alone, because
		/// Dispose(false) skips the clearing block.
		/// </summary>
		~BasePlugin()
		{
			Dispose(false);
		}

		#endregion Destructors

		#region Properties (16)

		public bool Disposed { get; private set; }

		/// <summary>
		/// After Dispose both SignalContainer and CurrentSignal are null, so this is false.
		/// </summary>
		public bool AreSignalsAssigned { get { return SignalContainer != null && CurrentSignal != null; } }
		public virtual IBaseData CurrentSignal { get; set; }
		public SignalContainerCallback ExchangeSignalContainerCallback { get; set; }
		public ViewerActivateDelegate FocusedCallback { get; set; }
		public GetBitmapDelegate GetBitmapCallback { get; set; }
		public PluginChangedDelegate OnPluginChanged { get; set; }
		public RedrawDelegate RedrawCallback { get; set; }
		public Control RenderControl { get; private set; }
		public ISignalContainerBase SignalContainer { get; internal set; }

		/// <summary>
		/// The setter calls SetActive on every assignment, even when the value has not changed.
		/// </summary>
		public bool ViewerActive
		{
			get => viewerActive;
			set
			{
				viewerActive = value;
				SetActive(value);
			}
		}

		public bool Visible { get; set; }

		protected Rectangle ClientRect { get; set; }
		/// <summary>
		/// This is resolved from ServiceAggregator on each access and is not cached here.
		/// </summary>
		protected IViewerLicense ViewerLicense => ServiceAggregator.Get<IViewerLicense>();
		/// <summary>
		/// A MessageBoxContainer is created on the first get if none was set. Setting null makes
		/// the next get create a fresh one.
		/// </summary>
		protected IMessageBox MessageBoxContainer { get => messageBoxContainer ?? (messageBoxContainer = new MessageBoxContainer()); set => messageBoxContainer = value; }
		protected PageType PageType { get; private set; }

		#endregion Properties

		#region Methods (50)

		public virtual void AfterRender()
		{
		}

		public virtual void NotifyCultureChanged()
		{
		}

		public virtual void BeforeRender()
		{
		}

		public virtual void BindStringResources()
		{
		}

		/// <summary>
		/// The hooks run in this order: misc, then user interface, then context menu and tools. An
		/// override can rely on the earlier steps having already run.
		/// </summary>
		public void Init()
		{
			SetupMisc();
			SetupUserInterface();
			SetupContextMenuAndTools();
		}

		/// <summary>
		/// Both out values are set to false first, so any MouseOperation without a case returns
		/// with no cancel and no redraw. A null e throws ArgumentNullException.
		/// </summary>
		public void DoMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);

			if (e == null)
			{
				throw new ArgumentNullException("e");
			}

			switch (m)
			{
				case MouseOperation.Move:
					MouseMove(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
				case MouseOperation.Down:
					MouseDown(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
				case MouseOperation.Up:
					MouseUp(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
				case MouseOperation.Wheel:
					MouseWheel(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
				case MouseOperation.DoubleClick:
					DoubleClick(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
				case MouseOperation.Hover:
					MouseHover(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
					break;
			}
		}

		/// <summary>
		/// Only Move is forwarded when the plugin is unfocused. Every other operation returns with
		/// both flags false.
		/// </summary>
		public void DoUnfocusedMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);

			if (e == null)
			{
				throw new ArgumentNullException("e");
			}

			if (m == MouseOperation.Move)
			{
				UnfocusedMouseMove(e, modifierKeys, out cancelOtherPlugins, out needsRedrawing);
			}
		}

		public virtual void EndUpdate()
		{
		}

		public virtual void FocusLost(bool mouseInBounds, out bool needsRedrawing)
		{
			needsRedrawing = false;
		}

		public virtual void KeyDown(Keys keys, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		public virtual void MouseLeave()
		{
		}

		/// <summary>
		/// Only CurrentSignalChange is handled and other change types are ignored. CurrentSignal is
		/// assigned before CurrentSignalChanged runs, so an override sees the new signal.
		/// </summary>
		public virtual void PluginChange(object sender, BasePluginChange change)
		{
			if (change is CurrentSignalChange current)
			{
				CurrentSignal = current.CurrentSignal;
				CurrentSignalChanged(current.IsNewSignal);
			}
		}

		public virtual void PopulateSettings()
		{
		}

		public virtual void Render()
		{
		}

		/// <summary>
		/// Overrides that do not call the base method leave ClientRect unchanged.
		/// </summary>
		public virtual void SizeChanged(Rectangle clientRect)
		{
			ClientRect = clientRect;
		}

		/// <summary>
		/// The cast to a delegate returning dynamic relies on delegate return-type variance,
		/// because ViewerBase&lt;T&gt; is a reference type. The entry for typeof(T) is either added
		/// or overwritten.
		/// </summary>
		public void SetViewerRequestCallback<T>(Func<string, bool, ViewerBase<T>> value) where T : IBaseData
		{
			if (viewerRequestDelegates.ContainsKey(typeof(T)))
			{
				viewerRequestDelegates[typeof(T)] = (Func<string, bool, dynamic>)value;
			}
			else
			{
				viewerRequestDelegates.Add(typeof(T), (Func<string, bool, dynamic>)value);
			}
		}
		/// <summary>
		/// This returns null when no callback exists for T, when the stored callback is null, or
		/// when its result is not a ViewerBase&lt;T&gt;. The create flag is passed to the host
		/// unchanged.
		/// </summary>
		public ViewerBase<T> GetViewer<T>(string tabTitle, bool create) where T : IBaseData
		{
			if (viewerRequestDelegates.ContainsKey(typeof(T)) && viewerRequestDelegates[typeof(T)] != null)
			{
				return viewerRequestDelegates[typeof(T)](tabTitle, create) as ViewerBase<T>;
			}
			return null;
		}
		public void SetGetSpectrumTabsCallback(Func<List<string>> value)
		{
			getSpectrumTabsDelegate = value;
		}
		public void SetTimesignalTabsCallback(Func<List<string>> value)
		{
			getTimesignalTabsDelegate = value;
		}

		public virtual void SpectrumTabRemoved(string text)
		{
		}

		public virtual void XUnitChanged(object signal, object unit)
		{
		}

		public virtual void HighlightSignal(string guid)
		{
		}

		public virtual void OptionsChanged()
		{
		}

		public virtual void MoveToBackground()
		{
		}

		public virtual void MoveToForeground()
		{
		}

		public virtual void YUnitChanged(object signal, object unit)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void CurrentSignalChanged(bool newSignal)
		{
		}

		/// <summary>
		/// This does nothing when OnPluginChanged was never set or was cleared by Dispose.
		/// </summary>
		protected void DoPluginChangeCallback(object sender, BasePluginChange change)
		{
			OnPluginChanged?.Invoke(sender, change);
		}
		/// <summary>
		/// RedrawCallback receives this plugin as the sender, and the call is skipped when the
		/// callback is unset.
		/// </summary>
		protected void DoRedrawCallback()
		{
			RedrawCallback?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void DoubleClick(MouseEventArgs mouseEventArgs, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		/// <summary>
		/// This returns null when no GetBitmapCallback is registered. The size is passed on as
		/// separate width and height values.
		/// </summary>
		protected Bitmap GetBitmap(Size size)
		{
			Bitmap result = null;

			if (GetBitmapCallback != null)
			{
				result = GetBitmapCallback(this, size.Width, size.Height);
			}

			return result;
		}

		/// <summary>
		/// An AttachPluginChange is sent through OnPluginChanged, and the wrapper is read back from
		/// the change after the callback returns. If no callback is set, the wrapper is whatever
		/// AttachPluginChange holds without a handler filling it in.
		/// </summary>
		protected IGuiWrapperBase GetGuiWrapper()
		{
			var change = new AttachPluginChange(this);
			DoPluginChangeCallback(this, change);
			return change.Wrapper;
		}
		protected virtual void MouseDown(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void MouseMove(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void MouseHover(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void UnfocusedMouseMove(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void MouseUp(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void MouseWheel(MouseEventArgs e, Keys modifierKeys,
			out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			HandleOtherPluginsRedrawDefault(out cancelOtherPlugins, out needsRedrawing);
		}

		protected virtual void SetActive(bool active)
		{
		}

		protected virtual void SetToolsContainer(Control control)
		{
		}

		protected virtual void SetupContextMenuAndTools()
		{
		}

		protected virtual void SetupMisc()
		{
		}

		protected virtual void SetupUserInterface()
		{
		}

		/// <summary>
		/// This is the shared default for every input handler: the event is not consumed and no
		/// redraw is requested.
		/// </summary>
		void HandleOtherPluginsRedrawDefault(out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;
		}

		/// <summary>
		/// References are cleared only when disposing is true. Disposed is set on both paths, so a
		/// second call skips the clearing block.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!Disposed)
			{
				if (disposing)
				{
					CurrentSignal = null;
					ExchangeSignalContainerCallback = null;
					FocusedCallback = null;
					GetBitmapCallback = null;
					OnPluginChanged = null;
					RedrawCallback = null;
					RenderControl = null;
					SignalContainer = null;
				}
			}
			Disposed = true;
		}

		/// <summary>
		/// With no callback registered this returns a new empty list instead of null.
		/// </summary>
		protected List<string> GetSpectrumTabs()
		{
			if (getSpectrumTabsDelegate != null)
			{
				return getSpectrumTabsDelegate();
			}
			return new List<string>();
		}
		protected List<string> GetTimesignalTabs()
		{
			if (getTimesignalTabsDelegate != null)
			{
				return getTimesignalTabsDelegate();
			}
			return new List<string>();
		}
		/// <summary>
		/// PageType is stored before OverrideWithPageType runs, so the override reads the new
		/// value.
		/// </summary>
		public void SetPageType(PageType pageType)
		{
			PageType = pageType;
			OverrideWithPageType();
		}
		protected virtual void OverrideWithPageType()
		{
		}

		#endregion Methods
	}
}
