/*
 * Concrete viewer that builds the standard plugin set and forwards host callbacks to the plugin
 * list. SetupPlugins runs from the base constructor. It creates every built-in plugin and keeps
 * PresenterPlugin in a property, because the base class routes signal adds, removals, resets and
 * infobar callbacks through it. It then fixes two orders on the plugin list: one for handing out
 * mouse input and one for rendering. The public setters pass delegates straight through, so a host
 * can set them any time after construction.
 */
using System;
using System.Collections.Generic;

namespace ElsaFen.Viewer.Viewer.Controls
{
  using Delegates;
  using Interfaces;
  using Plugins;

  /// <summary>
  ///   This class is to provide basic functions for different used viewer+s.
  /// </summary>
  public class Viewer<T> : ViewerBase<T> where T : IBaseData
  {
    /// <summary>
    /// Passes a factory to the plugin list that takes a string and a flag and returns another
    /// viewer. Its data type may differ from T.
    /// </summary>
    public void SetViewerRequestCallback<TViewerType>(Func<string, bool, ViewerBase<TViewerType>> value) where TViewerType : IBaseData
    {
      PluginList.SetViewerRequestCallback(value);
    }

    /// <summary>
    /// Gives the plugin list a way to fetch the current spectrum tab names when it needs them,
    /// instead of holding a copy.
    /// </summary>
    public void SetGetSpectrumTabsCallback(Func<List<string>> value)
    {
      PluginList.SetGetSpectrumTabsCallback(value);
    }

    /// <summary>
    /// Same as the spectrum setter, but for time signal tab names.
    /// </summary>
    public void SetGetTimesignalTabsCallback(Func<List<string>> value)
    {
      PluginList.SetGetTimesignalTabsCallback(value);
    }

    /// <summary>
    /// Forwards the text of a removed spectrum tab to the plugin list.
    /// </summary>
    public void SpectrumTabRemoved(string text)
    {
      PluginList.SpectrumTabRemoved(text);
    }

    /// <summary>
    /// Runs from the base constructor, so it runs before any constructor body of this class. The
    /// base skips it when SystemHelper.IsRunning is false, and then PresenterPlugin stays null.
    /// </summary>
    protected override void SetupPlugins()
    {
      // All plugin creation and both priority lists are set between BeginUpdate and EndUpdate.
      // Keep new steps inside this pair.
      PluginList.BeginUpdate();
      var topBarPlugin = PluginList.CreatePlugin<TopBarPlugin>();
      var captionBarPlugin = PluginList.CreatePlugin<CaptionBarPlugin>();
      var cursorPlugin = PluginList.CreatePlugin<CursorPlugin>();
      var fullScreenPlugin = PluginList.CreatePlugin<FullScreenPlugin>();
      var cameraPlugin = PluginList.CreatePlugin<CameraPlugin>();
      // Stored in the base property because Add, Remove, Replace, Reset and the infobar and remove
      // callbacks on ViewerBase throw when it is null.
      PresenterPlugin = PluginList.CreatePlugin<PresenterPlugin>();
      var signalPropertiesPlugin = PluginList.CreatePlugin<SignalPropertiesPlugin>();
      var zoomPlugin = PluginList.CreatePlugin<ZoomPlugin>();
      var commentPlugin = PluginList.CreatePlugin<CommentPlugin>();
      var audioPlugin = PluginList.CreatePlugin<AudioPlugin>();
      var exportPlugin = PluginList.CreatePlugin<ExportPlugin>();
      var optionsPlugin = PluginList.CreatePlugin<OptionsPlugin>();
      var mousePositionPlugin = PluginList.CreatePlugin<MousePositionPlugin>();
      var debugPlugin = PluginList.CreatePlugin<DebugPlugin>();
      var caPlugin = PluginList.CreatePlugin<CaPlugin>();
      var fileExportPlugin = PluginList.CreatePlugin<FileExportPlugin>();

      // by this could be defined, which plugin blocks input for others
      List<IBasePlugin> mouseOperationWorkList = new List<IBasePlugin>
                                                   {
                                                     // important are the first two
                                                     cameraPlugin,
                                                     debugPlugin,

                                                     // then the presenter plugin
                                                     commentPlugin,
                                                     mousePositionPlugin,
                                                     PresenterPlugin,

                                                     // then any others
                                                     cursorPlugin,
                                                     zoomPlugin,
                                                     topBarPlugin,
                                                     captionBarPlugin,
                                                     fullScreenPlugin,
                                                     signalPropertiesPlugin,
                                                     audioPlugin,
                                                     exportPlugin,
                                                     optionsPlugin,
                                                     caPlugin,
                                                     fileExportPlugin
                                                   };
      // After this call the plugin list holds the input order, and the local list is not used
      // again.
      PluginList.SetWorkPriorityList(mouseOperationWorkList);

      // This the order in which the actions are done
      List<IBasePlugin> renderList = new List<IBasePlugin>
                                       {
                                         PresenterPlugin,
                                         audioPlugin,
                                         debugPlugin,
                                         mousePositionPlugin,
                                         signalPropertiesPlugin,
                                         cursorPlugin,
                                         zoomPlugin,
                                         commentPlugin,
                                         caPlugin,
                                         captionBarPlugin
                                       };

      PluginList.SetRenderPriorityList(renderList);
      PluginList.EndUpdate();
    }
  }
}
