/*
 * Sets up the largest plugin set of these viewers, on top of Viewer<T>. It creates fourteen
 * plugins through PluginList between BeginUpdate and EndUpdate and keeps the presenter in the
 * inherited PresenterPlugin member. All fourteen plugins are in the work list. Only nine are in
 * the render list, in a different order. The top bar, full-screen, camera, export and options
 * plugins appear only in the work list.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Controls
{



    /// <summary>
    /// Viewer to preview and review data.
    /// </summary>
    public class SmartGuardViewer<T> : Viewer<T> where T : IBaseData
    {
        protected override void SetupPlugins()
        {
            PluginList.BeginUpdate();
            #region Plugins

            var menu = PluginList.CreatePlugin<TopBarPlugin>();
            var captionBar = PluginList.CreatePlugin<CaptionBarPlugin>();
            var cursor = PluginList.CreatePlugin<CursorPlugin>();
            var fullscreen = PluginList.CreatePlugin<FullScreenPlugin>();
            var camera = PluginList.CreatePlugin<CameraPlugin>();
            PresenterPlugin = PluginList.CreatePlugin<PresenterPlugin>();
            var signalProperties = PluginList.CreatePlugin<SignalPropertiesPlugin>();
            var zoom = PluginList.CreatePlugin<ZoomPlugin>();
            var comment = PluginList.CreatePlugin<CommentPlugin>();
            var export = PluginList.CreatePlugin<ExportPlugin>();
            var settings = PluginList.CreatePlugin<OptionsPlugin>();
            var mousePosition = PluginList.CreatePlugin<MousePositionPlugin>();
            // statsPlugin holds a DebugPlugin. It is second in both the work and render lists.
            var statsPlugin = PluginList.CreatePlugin<DebugPlugin>();
            var conditionAnalyser = PluginList.CreatePlugin<ConditionAnalyserPlugin>();
            #endregion
            #region Plugin Order
            // The camera comes first here, while the preview and screenshot viewers list it last
            // in their work order.
            List<IBasePlugin> work = new List<IBasePlugin>()
            {
                camera,
                statsPlugin,
                comment,
                conditionAnalyser,
                mousePosition,
                cursor,
                PresenterPlugin,
                zoom,
                menu,
                captionBar,
                fullscreen,
                signalProperties,
                export,
                settings
            };
            PluginList.SetWorkPriorityList(work);

            // The presenter leads the render list and the caption bar closes it. The other render
            // entries follow an order different from the work list.
            List<IBasePlugin> render = new List<IBasePlugin>()
            {
                 PresenterPlugin,
                 statsPlugin,
                 mousePosition,
                 signalProperties,
                 cursor,
                 zoom,
                 conditionAnalyser,
                 comment,
                 captionBar
            };
            PluginList.SetRenderPriorityList(render);
            #endregion
            PluginList.EndUpdate();
        }
    }
}
