using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Delegates;
using ElsaFen.Viewer.Viewer.Export;
using ElsaFen.Viewer.Viewer.GuiWrappers;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.SignalContainers;
using ElsaFen.Viewer.Viewer.UserControls;

namespace ElsaFen.Viewer.Viewer.Plugins
{
    /// <summary>
    /// The export entries of the tool bar: the signals as CSV, the current signal as RTF report
    /// and the diagram as image, each to the clipboard or to a file chosen in its options dialog.
    /// </summary>
    public class ExportPlugin : BasePlugin
    {
        private readonly IObjectFactory objectFactory = new ObjectFactory();
        private ExportPluginGuiWrapper wrapper;

        public ExportPlugin(PluginChangedDelegate pluginChanged, Control renderControl, SignalContainerBase signalContainer)
            : base(pluginChanged, renderControl, signalContainer)
        {
        }

        protected override void SetupUserInterface()
        {
            base.SetupUserInterface();
            wrapper = GetGuiWrapper() as ExportPluginGuiWrapper;
            if (wrapper == null)
            {
                return;
            }

            wrapper.ExportCsvToClipboard = () => ExportCsv(ExportMode.Clipboard);
            wrapper.ExportCsvToFile = () => ExportCsv(ExportMode.File);
            wrapper.ExportRtfToClippboard = () => ExportRtf(ExportMode.Clipboard);
            wrapper.ExportRtfToFile = () => ExportRtf(ExportMode.File);
            wrapper.ExportImageToClipboard = () => ExportImage(ExportMode.Clipboard);
            wrapper.ExportImageToFile = () => ExportImage(ExportMode.File);
            wrapper.EnableSignalDependandControls(CurrentSignal != null);
        }

        protected override void CurrentSignalChanged(bool newSignal)
        {
            base.CurrentSignalChanged(newSignal);
            wrapper?.EnableSignalDependandControls(CurrentSignal != null);
        }

        public void ExportCsv(ExportMode mode)
        {
            using (ICsvExportSelectionControl dialog = objectFactory.CreateCsvExportSelectionControl(mode, mode == ExportMode.Clipboard ? "ViewerCopyCsvToClipboard" : "ViewerSaveCsvToFile"))
            {
                dialog.Initialize(SignalContainer, CurrentSignal);
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var exporter = new CsvExporter();
                if (mode == ExportMode.Clipboard)
                {
                    exporter.ExportToClipboard(dialog.SelectedSignals, dialog.CsvExportOptions);
                }
                else
                {
                    exporter.ExportToFile(dialog.SelectedSignals, dialog.CsvExportOptions, dialog.Filename);
                }
            }
        }

        public void ExportRtf(ExportMode mode)
        {
            if (CurrentSignal == null)
            {
                return;
            }

            using (IRtfExportOptionsControl dialog = objectFactory.CreateRtfExportOptionsControl(mode, mode == ExportMode.Clipboard ? "ViewerCopyRtfToClipboard" : "ViewerSaveRtfToFile"))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var exporter = new RtfExporter { RenderControl = RenderControl, GetBitmapCallBack = GetBitmap };
                if (mode == ExportMode.Clipboard)
                {
                    exporter.ExportRtfToClipboard(CurrentSignal, dialog.RtfExportOptions);
                }
                else
                {
                    exporter.ExportRtfToFile(CurrentSignal, dialog.RtfExportOptions, dialog.Filename);
                }
            }
        }

        public void ExportImage(ExportMode mode)
        {
            using (IImageExportOptionsControl dialog = objectFactory.CreateImageExportOptionsControl(mode, RenderControl.ClientSize, mode == ExportMode.Clipboard ? "ViewerCopyImageToClipboard" : "ViewerSaveImageToFile"))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var dimensions = dialog.ImageExportOptions.ImageDimensionOptions;
                using (Bitmap bitmap = GetBitmap(dimensions.UseDiagramSize ? RenderControl.ClientSize : dimensions.CustomSize))
                {
                    if (bitmap == null)
                    {
                        return;
                    }

                    if (mode == ExportMode.Clipboard)
                    {
                        Clipboard.SetImage(bitmap);
                    }
                    else
                    {
                        bitmap.Save(dialog.Filename, GetImageFormat(dialog.Filename));
                    }
                }
            }
        }

        /// <summary>
        /// The image format that the file name's extension names; PNG for any other.
        /// </summary>
        private static ImageFormat GetImageFormat(string filename)
        {
            switch (System.IO.Path.GetExtension(filename)?.ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg":
                    return ImageFormat.Jpeg;
                case ".bmp":
                    return ImageFormat.Bmp;
                case ".gif":
                    return ImageFormat.Gif;
                default:
                    return ImageFormat.Png;
            }
        }
    }
}
