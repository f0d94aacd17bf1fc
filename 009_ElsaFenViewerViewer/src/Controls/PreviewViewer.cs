/*
 * Sets up a four-plugin viewer (camera, presenter, zoom and mouse position) by overriding
 * SetupPlugins. It creates the plugins through PluginList and sets their work and render order,
 * all between BeginUpdate and EndUpdate.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Controls
{
    /// <summary>
    /// Smallest viewer type, for previewing thumbnails only.
    /// </summary>
    public class PreviewViewer<T> : ViewerBase<T> where T : IBaseData
    {
        protected override void SetupPlugins()
        {
            PluginList.BeginUpdate();
            #region Plugin

            var camera = PluginList.CreatePlugin<CameraPlugin>();
            // The presenter goes into the inherited PresenterPlugin member instead of a local, so
            // it stays reachable after setup.
            PresenterPlugin = PluginList.CreatePlugin<PresenterPlugin>();
            var zoom = PluginList.CreatePlugin<ZoomPlugin>();
            var mousePosition = PluginList.CreatePlugin<MousePositionPlugin>();

            #endregion
            #region Plugin order
            // All four plugins are in the work order. The camera is left out of the render list
            // below.
            List<IBasePlugin> work = new List<IBasePlugin>()
            {
                mousePosition,
                zoom,
                PresenterPlugin,
                camera,

            };
            PluginList.SetWorkPriorityList(work);



            List<IBasePlugin> render = new List<IBasePlugin>()
            {
                 PresenterPlugin,
                 zoom,
                 mousePosition,
            };

            PluginList.SetRenderPriorityList(render);

            #endregion


            PluginList.EndUpdate();
        }
    }
}
