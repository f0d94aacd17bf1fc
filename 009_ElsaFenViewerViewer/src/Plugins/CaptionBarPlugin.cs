using System;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Helper;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;

namespace ElsaFen.Viewer.Viewer.Plugins
{
	/// <summary>
	/// A plugin handling the CaptionBar.
	/// </summary>
	public class CaptionBarPlugin : BasePlugin
	{
		/// <summary>
		/// Owned by this plugin.
		/// </summary>
		private ICaptionBar captionBar = new CaptionBar();

		private ICaptionBarPluginGuiWrapper wrapper;

		private IToolTipWrapper toolTip;

		/// <summary>
		/// Area of the signal type icon in the top left corner; it holds the tooltip and takes
		/// focus clicks.
		/// </summary>
		private readonly Rectangle toolTipRectangle = new Rectangle(4, 4, 24, 24);

		private bool inClick;

		public CaptionBarPlugin(PluginChangedDelegate pluginChanged, Control renderControl, ISignalContainerBase signalContainer)
			: base(pluginChanged, renderControl, signalContainer)
		{
			// Visibility follows the global option at start and whenever options change.
			Visible = Options.Options.Instance.ViewerOptions.ShowInformationBar;
			GlobalChangeDelegator.Instance.OnOptionsChange += OnOptionsChange;

			toolTip = new ToolTipWrapper(renderControl);
			toolTip.SetToolTip(StringResourceHelper.GetResourceString(signalContainer.DescriptionResourceName), this, toolTipRectangle);

			captionBar.SignalTypeIcon = signalContainer.LargeIcon;
		}

		public Action<object> SwitchFocus
		{
			get; set;
		}

		#region Base Override Methods

		public override void PluginChange(object sender, BasePluginChange change)
		{
			base.PluginChange(sender, change);

			if (change is InfoItemChange infoItemChange)
			{
				AddOrDeleteInfoitems(infoItemChange);
			}
			else if (change is CaptionBarVisibilityChange captionBarVisibilityChange)
			{
				Visible = captionBarVisibilityChange.Visible;
				wrapper?.SetChecked(Visible);
				PerformCaptionBarChangeCallback();
				DoRedrawCallback();
			}
		}

		public override void PopulateSettings()
		{
			base.PopulateSettings();

			PerformCaptionBarChangeCallback();
			DoRedrawCallback();
		}

		/// <summary>
		/// Renders the caption bar, if visible.
		/// </summary>
		public override void Render()
		{
			if(Visible)
			{
				// Border is drawn even when the bar is hidden, so the active frame still shows.
				captionBar.Draw(ViewerActive);
			}

			captionBar.DrawBorder(ViewerActive);
		}

		public override void OptionsChanged()
		{
			base.OptionsChanged();

			Visible = Options.Options.Instance.ViewerOptions.ShowInformationBar;
		}

		protected override void Dispose(bool disposing)
		{
			// Unhooked because the global delegator would keep this plugin alive and call it after
			// disposal.
			GlobalChangeDelegator.Instance.OnOptionsChange -= OnOptionsChange;

			((IDisposable)toolTip)?.Dispose();
			toolTip = null;

			base.Dispose(disposing);
		}

		/// <summary>
		/// Set the captionBar to show content.
		/// </summary>
		/// <param name="newSignal">if set to <c>true</c> [new signal].</param>
		protected override void CurrentSignalChanged(bool newSignal)
		{
			base.CurrentSignalChanged(newSignal);
			captionBar.RenderContent = CurrentSignal != null;
			PopulateSettings();
		}

		/// <summary>
		/// Unfocused mouse move, does nothing
		/// </summary>
		protected override void UnfocusedMouseMove(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			needsRedrawing = false;
			cancelOtherPlugins = false;
		}

		/// <summary>
		/// Connects the context menu item for this plugin.
		/// </summary>
		protected override void SetupContextMenuAndTools()
		{
			wrapper = GetGuiWrapper() as ICaptionBarPluginGuiWrapper;

			if (wrapper != null)
			{
				wrapper.ShowCaptionBar = OnShowCaptionBar;
				wrapper.SetChecked(Visible);
			}
		}

		protected override void MouseDown(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;

			// A click counts only if both press and release are inside the icon area.
			inClick = false;

			if (toolTipRectangle.Contains(e.Location))
			{
				inClick = true;
				cancelOtherPlugins = true;
			}
		}

		protected override void MouseUp(MouseEventArgs e, Keys modifierKeys, out bool cancelOtherPlugins, out bool needsRedrawing)
		{
			cancelOtherPlugins = false;
			needsRedrawing = false;

			if (inClick)
			{
				if (toolTipRectangle.Contains(e.Location))
				{
					cancelOtherPlugins = true;
					// Switches focus to this viewer's render control.
					SwitchFocus?.Invoke(RenderControl);
				}
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Notification about the "show caption bar" command.
		/// Changes the visibility of the caption bar.
		/// </summary>
		/// <param name="visible">true if the caption bar is visible, false otherwise.</param>
		private void OnShowCaptionBar(bool visible)
		{
			Visible = visible;
			PerformCaptionBarChangeCallback();
			DoRedrawCallback();
		}

		/// <summary>
		/// Inserts or deletes an information block in/from the caption bar.
		/// </summary>
		/// <param name="ic">ic.</param>
		private void AddOrDeleteInfoitems(InfoItemChange ic)
		{
			if(ic.Setup==Setup.Add)
			{
				if(ic.Index==-1)
				{	// add the item to the end because the index position is out of range!
					captionBar.AddRange(ic.InfoItems);
				}
				else
				{	// insert
					captionBar.InsertRange(ic.Index, ic.InfoItems);
				}
			}
			else
			{
				foreach (var x in ic.InfoItems)
				{
					// Items not in the bar are ignored, so removing twice has no effect.
					if (captionBar.Contains(x))
					{
						captionBar.Remove(x);
					}
				}
			}
		}

		/// <summary>
		/// Propagates the "Offset" change to all plugins.
		/// </summary>
		private void PerformCaptionBarChangeCallback()
		{
			// Tells other plugins how far down to move the plot: bar height plus 7 pixels when
			// shown, 3 pixels when hidden.
			DoPluginChangeCallback(this, Visible ? new OffsetChange(captionBar.MeasureMaxHeight() + 7) : new OffsetChange(3));
		}

		#endregion

		private void OnOptionsChange(object sender, EventArgs e)
		{
			Visible = Options.Options.Instance.ViewerOptions.ShowInformationBar;

			DoRedrawCallback();
			PerformCaptionBarChangeCallback();

			wrapper?.SetChecked(Visible);
		}
	}
}
