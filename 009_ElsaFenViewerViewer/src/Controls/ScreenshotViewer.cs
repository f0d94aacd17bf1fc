/*
 * Sets up a screenshot viewer with camera, presenter and comment plugins, and exposes the
 * presenter's crop and caption-bar switches as properties. SetupPlugins creates the plugins and
 * stores the presenter in the inherited PresenterPlugin member. Both properties forward straight
 * to that presenter, so they depend on setup having assigned it. Each Render call marks the plugin
 * list active before base rendering runs.
 */
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Plugins;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Controls
{

    /// <summary>
    /// Viewer for taking screenshots of data.
    /// </summary>
    public class ScreenshotViewer<T> : ViewerBase<T>, IScreenshotViewer<T> where T : IBaseData
    {
        /// <summary>
        /// Sets if the diagram should be cropped or not.
        /// </summary>
        public bool CropDiagram
        {
            get
            {
                // The value lives on the plugin; this class keeps no field of its own for it.
                return PresenterPlugin.Crop;
            }

            set
            {
                PresenterPlugin.Crop = value;
            }
        }

        /// <summary>
        /// Sets if the caption should be rendered or not.
        /// </summary>
        public bool RenderCaptionBar
        {
            get
            {
                return PresenterPlugin.RenderCaptionBar;
            }

            set
            {
                PresenterPlugin.RenderCaptionBar = value;
            }
        }

        public ScreenshotViewer() : base()
        {

        }

        protected override void SetupPlugins()
        {
            PluginList.BeginUpdate();
            #region Plugins

            var camera = PluginList.CreatePlugin<CameraPlugin>();
            PresenterPlugin = PluginList.CreatePlugin<PresenterPlugin>();
            var comment = PluginList.CreatePlugin<CommentPlugin>();

            #endregion
            #region Plugin order
            List<IBasePlugin> work = new List<IBasePlugin>()
            {
                comment,
                PresenterPlugin,
                camera,
            };
            PluginList.SetWorkPriorityList(work);



            // The camera does not appear in the render list, and the comment is listed after the
            // presenter.
            List<IBasePlugin> render = new List<IBasePlugin>()
            {
                 PresenterPlugin,
                 comment
            };

            PluginList.SetRenderPriorityList(render);

            #endregion

            PluginList.EndUpdate();
        }

        protected override void Render()
        {
            // The flag is set on every call, before base.Render, rather than once at setup.
            PluginList.ViewerActive(true);
            base.Render();
        }
    }
}
