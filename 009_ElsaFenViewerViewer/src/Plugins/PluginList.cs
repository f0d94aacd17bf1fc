/*
 * PluginList keeps a viewer's plugins in two ordered lists. The work list fixes the order in which
 * input, notifications and settings calls reach plugins, and the render list fixes the drawing
 * order. Plugins are usually built by reflection with the list's change handler, the render
 * control and the signal container, then given the current callbacks. An update cycle inherited
 * from UpdatableClass frames setup: plugins are created, SetWorkPriorityList must be called and
 * the render list must be non-empty before ending the update, which then populates settings. Input
 * events pass down the work list until one plugin reports it handled them, and a change raised by
 * one plugin is forwarded to every other plugin.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Controls;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins.Changes;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UpdatableClasses;
using ElsaFen.Viewer.Viewer.Classes;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    public class PluginList : UpdatableClass, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Work order, used for every broadcast except Render. SetWorkPriorityList replaces its
        /// contents with a reordering of the same plugins.
        /// </summary>
        private readonly List<IBasePlugin> pluginList = new List<IBasePlugin>();
        /// <summary>
        /// Draw order, read only by Render. SetRenderPriorityList checks only that listed plugins
        /// are known, so this list may hold just some of them.
        /// </summary>
        private readonly List<IBasePlugin> renderList = new List<IBasePlugin>();
        private readonly SignalContainerBase signals;
        private Control renderControl;
        private ViewerActivateDelegate focusedCallback;
        private GetBitmapDelegate getBitmapCallback;
        private RedrawDelegate redrawCallback;
        /// <summary>
        /// Cleared by BeginInternalUpdate, set only by SetWorkPriorityList, and checked in
        /// EndInternalUpdate.
        /// </summary>
        private bool workPrioritySet;

        #endregion

        #region Public Constructors

        public PluginList(Control viewerBase, SignalContainerBase signalContainer)
        {
            this.renderControl = viewerBase;
            this.signals = signalContainer;
        }

        #endregion

        #region Public Properties

        public ViewerActivateDelegate FocusedCallback
        {
            get => this.focusedCallback;
            // Pushes the new value to each plugin already in the work list. Plugins built later
            // through AddInternal copy it when they are created.
            set
            {
                this.focusedCallback = value;
                foreach (var plugin in this.pluginList)
                    plugin.FocusedCallback = this.focusedCallback;
            }
        }

        public GetBitmapDelegate GetBitmapCallback
        {
            get => this.getBitmapCallback;
            set
            {
                this.getBitmapCallback = value;
                foreach (var plugin in this.pluginList)
                    plugin.GetBitmapCallback = this.getBitmapCallback;
            }
        }

        public int PluginsCount => this.pluginList.Count;

        public RedrawDelegate RedrawCallback
        {
            get => this.redrawCallback;
            set
            {
                this.redrawCallback = value;
                // Propagation happens in SetRedrawCallBackToPlugins, so plugins already added pick
                // up the new value.
                this.SetRedrawCallBackToPlugins();
            }
        }

        public int RenderListCount => this.renderList.Count;

        #endregion

        #region Public Methods

        public void MoveToBackground()
        {
            foreach (var plugin in this.pluginList)
                plugin.MoveToBackground();
        }

        public void MoveToForeground()
        {
            foreach (var plugin in this.pluginList)
                plugin.MoveToForeground();
        }

        /// <summary>
        /// Unlike CreatePlugin, this needs no update mode, calls no Init and assigns no callbacks.
        /// It appends to both lists. Adding the same instance twice throws.
        /// </summary>
        public void AddPlugin(IBasePlugin plugin)
        {
            if (plugin == null)
                throw new ArgumentNullException(nameof(plugin));

            if (this.pluginList.Contains(plugin))
                throw new Exception("The plugin is already in the list!");

            this.pluginList.Add(plugin);
            this.renderList.Add(plugin);
        }

        public void AfterRender()
        {
            foreach (var plugin in this.pluginList)
                plugin.AfterRender();
        }

        public void ApplyGlobalChange(object sender, BasePluginChange change)
        {
            // The sender is skipped only if it is one of the listed plugins by reference. Any
            // other sender means every plugin receives the change.
            this.PluginChanged(sender, change);
        }

        public void BeforeRender()
        {
            foreach (var plugin in this.pluginList)
                plugin.BeforeRender();
        }

        public T CreatePlugin<T>()
            where T : class, IBasePlugin
        {
            // CreatePlugin adds only to the work list, so the plugin is not drawn until a render
            // order that includes it is set.
            if (this.IsUpdating == false)
                throw new Exception("The list is not in update mode!");

            return this.AddInternal<T>();
        }

        public bool DoMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys)
        {
            bool refresh = false;
            // Sets the viewport to the control's current size before any plugin handles the event.
            DX.Instance.SetViewPort(this.renderControl.Width, this.renderControl.Height);
            // Stops at the first plugin that reports handled, and redraw flags are OR-ed only over
            // the plugins reached. Example: plugin one returns redraw true and not handled, and
            // plugin two returns handled with no redraw. The result is true and plugin three is
            // never called.
            foreach (var basePlugin in this.pluginList)
            {
                basePlugin.DoMouseOperation(m, e, modifierKeys, out var handled, out var redraw);
                refresh |= redraw;
                if (handled)
                    break;
            }

            return refresh;
        }

        public void FocusLost(bool mouseInBounds,
            out bool needsRedrawing)
        {
            needsRedrawing = false;
            // Every plugin is notified, with no early exit. The result is true if any plugin asked
            // for a redraw.
            foreach (var basePlugin in this.pluginList)
            {
                basePlugin.FocusLost(mouseInBounds, out var redraw);
                needsRedrawing = needsRedrawing || redraw;
            }
        }

        /// <summary>
        /// Same stop-at-first-handled rule as DoMouseOperation, but the viewport is not reset.
        /// </summary>
        public bool KeyDown(Keys keys, Keys modifierKeys)
        {
            bool refresh = false;
            foreach (var basePlugin in this.pluginList)
            {
                basePlugin.KeyDown(keys, modifierKeys, out var handled, out var redraw);
                refresh |= redraw;

                if (handled)
                    break;
            }

            return refresh;
        }

        public void SetGetSpectrumTabsCallback(Func<List<string>> value)
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.SetGetSpectrumTabsCallback(value);
        }

        public void SetGetTimesignalTabsCallback(Func<List<string>> value)
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.SetTimesignalTabsCallback(value);
        }

        public void SpectrumTabRemoved(string text)
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.SpectrumTabRemoved(text);
        }

        public T GetPlugin<T>()
            where T : class, IBasePlugin
        {
            // Returns the first match in work order, including subclasses of T, or null when no
            // plugin matches.
            foreach (var basePlugin in this.pluginList)
            {
                if (basePlugin is T p)
                    return p;
            }

            return default;
        }

        public void MouseLeave()
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.MouseLeave();
        }

        public void NotifyCultureChanged()
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.NotifyCultureChanged();
        }

        public void OptionsChanged()
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.OptionsChanged();
        }

        public void PopulateSettings()
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.PopulateSettings();
        }

        public void Render()
        {
            // Walks the render list, so plugins missing from it are never drawn even though they
            // still get events.
            foreach (var basePlugin in this.renderList)
                basePlugin.Render();
        }

        public void SizeChanged(Rectangle clientRect)
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.SizeChanged(clientRect);
        }

        /// <summary>
        /// Adds a plugin for that current viewer that is externally defined.
        /// </summary>
        /// <typeparam name="T">The type that should be of IBasePlugin</typeparam>
        /// <returns>Returns the created plugin that has been created based on the type.</returns>
        public T AddExternalPlugin<T>()
            where T : class, IBasePlugin
        {
            // No update-mode check is made here, unlike CreatePlugin. The plugin goes at the end
            // of both lists.
            var plugin = this.AddInternal<T>();
            this.renderList.Add(plugin);
            return plugin;
        }

        /// <summary>
        /// Adds a plugin for that current viewer that is externally defined.
        /// </summary>
        /// <typeparam name="T">The type that should be of IBasePlugin</typeparam>
        /// <returns>Returns the created plugin that has been created based on the type.</returns>
        public T AddExternalPlugin<T>(Type insertBeforeWork, Type insertBeforeRender)
            where T : class, IBasePlugin
        {
            var plugin = this.AddInternal<T>(insertBeforeWork);

            // Searches from the end and matches the exact runtime type only, so the plugin lands
            // before the last instance of that type. Example: with [A, B, C, B] and B given, the
            // result is [A, B, C, P, B].
            for (var i = this.renderList.Count - 1; i >= 0; i--)
            {
                if (this.renderList[i].GetType() == insertBeforeRender)
                {
                    this.renderList.Insert(i, plugin);
                    break;
                }
            }

            // Reached with the plugin absent only when no entry had the requested type, in which
            // case it is appended.
            if (! this.renderList.Contains(plugin))
                this.renderList.Add(plugin);

            return plugin;
        }

        public void SetRenderPriorityList(List<IBasePlugin> list)
        {
            if( list == null)
                throw new ArgumentNullException(nameof(list));

            // Each listed plugin must already be in the work list. Omitting plugins is allowed and
            // excludes them from drawing.
            foreach (var plugin in list)
            {
                if (!this.pluginList.Contains(plugin))
                    throw new Exception("Missing plugin: " + plugin.GetType());
            }

            this.renderList.Clear();
            this.renderList.AddRange(list);
        }

        public bool DoUnfocusedMouseOperation(MouseOperation m, MouseEventArgs e, Keys modifierKeys)
        {
            bool refresh = false;
            foreach (var plugin in this.pluginList)
            {
                plugin.DoUnfocusedMouseOperation(m, e, modifierKeys, out var handled, out var redraw);
                refresh |= redraw;

                if (handled)
                    break;
            }

            return refresh;
        }

        public void SetWorkPriorityList(List<IBasePlugin> workList)
        {
            if (workList == null)
                throw new ArgumentNullException(nameof(workList));

            // The equal count together with the containment loop makes workList a reordering of
            // the current plugins, since the work list holds no duplicate instances.
            if (workList.Count != this.pluginList.Count)
                throw new ArgumentException("WorkList does not contain all items!", nameof(workList));

            foreach (var plugin in this.pluginList)
            {
                if (!workList.Contains(plugin))
                    throw new Exception("Missing plugin: " + plugin.GetType());
            }

            this.pluginList.Clear();
            this.pluginList.AddRange(workList);
            // Satisfies the check that EndInternalUpdate makes before settings are populated.
            this.workPrioritySet = true;
        }

        public void HighlightSignal(string guid)
        {
            foreach (var plugin in this.pluginList)
            {
                plugin.HighlightSignal(guid);
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void ViewerActive(bool active)
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.ViewerActive = active;
        }

        public void SetViewerRequestCallback<T>(Func<string, bool, ViewerBase<T>> value)
            where T : IBaseData
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.SetViewerRequestCallback(value);
        }

        #endregion

        #region Plugin Change Methods

        public void PluginChanged(object sender, BasePluginChange change)
        {
            foreach (var other in this.pluginList)
            {
                // Reference comparison, so a plugin never receives its own change back. The
                // original sender is passed through unchanged.
                if( sender != other)
                    other.PluginChange(sender, change);
            }
        }

        #endregion

        #region Page Type and Update Methods

        public void SetPageType(PageType pageType)
        {
            foreach (var basePlugin in this.pluginList)
            {
                basePlugin.SetPageType(pageType);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The render list is cleared first, then each plugin is disposed in work order and
                // the control reference is dropped. A second Dispose finds empty lists and does
                // nothing.
                this.renderList.Clear();

                foreach (var plugin in this.pluginList)
                {
                    plugin.Dispose();
                }

                this.renderControl = null;

                this.pluginList.Clear();
            }
        }

        protected override void BeginInternalUpdate()
        {
            base.BeginInternalUpdate();

            // Forces every update cycle to set the work order again before it can end.
            this.workPrioritySet = false;
        }

        protected override void EndInternalUpdate()
        {
            base.EndInternalUpdate();

            // These checks run after the base end. If either one throws, PopulateSettings is
            // skipped.
            if (this.renderList.Count == 0)
                throw new Exception("Render list is not set!");

            if (this.workPrioritySet == false)
                throw new Exception("Work priority has not been set!");

            this.PopulateSettings();
        }

        #endregion

        #region Private Methods

        private void SetRedrawCallBackToPlugins()
        {
            foreach (var basePlugin in this.pluginList)
                basePlugin.RedrawCallback = this.redrawCallback;
        }

        private T AddInternal<T>()
            where T : class, IBasePlugin
        {
            // T needs a constructor that accepts the change delegate, a Control and a
            // SignalContainerBase, in that order, or reflection fails. Passing PluginChanged lets
            // plugins broadcast changes back through this list.
            var plugin = (T) Activator.CreateInstance(typeof(T),
                new PluginChangedDelegate(this.PluginChanged),
                this.renderControl,
                this.signals);

            // Init runs before the plugin joins the list and before any callbacks are assigned.
            plugin.Init();
            this.pluginList.Add(plugin);

            // Copies the callbacks current at creation time. Later setter calls reach this plugin
            // through the propagation loops.
            plugin.RedrawCallback = this.RedrawCallback;
            plugin.GetBitmapCallback = this.GetBitmapCallback;
            plugin.FocusedCallback = this.FocusedCallback;

            return plugin;
        }

        private T AddInternal<T>(Type insertBeforeWork)
            where T : class, IBasePlugin
        {
            var plugin = (T) Activator.CreateInstance(typeof(T),
                new PluginChangedDelegate(this.PluginChanged),
                this.renderControl, 
                this.signals);
            plugin.Init();

            // Same rule as the render insertion: the plugin goes before the last exact-type match
            // in the work list.
            for (var i = this.pluginList.Count - 1; i >= 0; i--)
            {
                if (this.pluginList[i].GetType() == insertBeforeWork)
                {
                    this.pluginList.Insert(i, plugin);
                    break;
                }
            }

            // The instance is new, so it is absent only when no entry matched, and it is then
            // appended.
            if (!this.pluginList.Contains(plugin))
                this.pluginList.Add(plugin);

            plugin.RedrawCallback = this.RedrawCallback;
            plugin.GetBitmapCallback = this.GetBitmapCallback;
            plugin.FocusedCallback = this.FocusedCallback;

            return plugin;
        }

        #endregion
    }
}
