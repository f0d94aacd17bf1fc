/*
 * Builds a rich-text report for one signal in a single reusable document, then copies it to the
 * clipboard or saves it to a file. PrepareRtf checks its inputs and clears the document. It then
 * appends the bold name and the type with local measure time, followed by optional sections in
 * fixed order: image, properties, comments, remark text and data table, each switched by an
 * options flag. The image comes from the caller-supplied bitmap callback, and RenderControl is
 * handed over for WMF images.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.RtfDocuments;
using ElsaFen.Viewer.Viewer.Classes;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;
using ElsaFen.Viewer.Viewer.Structs;

namespace ElsaFen.Viewer.Viewer.Export
{
    public class RtfExporter : IRtfExporter
    {
        /// <summary>
        /// Shared by every export from this instance and cleared at the start of each preparation,
        /// so it only holds the latest report.
        /// </summary>
        private readonly RtfDocument rtf = new RtfDocument();

        public Control RenderControl { get; set; }

        /// <summary>
        /// Called with the wanted image size. A null result leaves the image out.
        /// </summary>
        public Func<Size, Bitmap> GetBitmapCallBack { get; set; }

        public void ExportRtfToClipboard(IBaseData signal, RtfExportOptions options)
        {
            PrepareRtf(signal, options);
            rtf.CopyToClipboard();
        }

        public bool ExportRtfToFile(IBaseData signal, RtfExportOptions options, string filename)
        {
            PrepareRtf(signal, options);
            // Returns what SaveDocument reports. Argument and null-reference exceptions from
            // PrepareRtf reach the caller rather than becoming false.
            return rtf.SaveDocument(filename);
        }

        private void PrepareRtf(IBaseData signal, RtfExportOptions options)
        {
            if (signal == null)
            {
                throw new ArgumentNullException(nameof(signal));
            }

            if (options == null)
            {
                throw new ArgumentNullException(nameof(options));
            }

            // Both hooks are required even when no image is requested, so they must be set before
            // any export.
            if (RenderControl == null)
            {
                throw new NullReferenceException($"{nameof(RenderControl)} must not be null!");
            }

            if (GetBitmapCallBack == null)
            {
                throw new NullReferenceException($"{nameof(GetBitmapCallBack)} must not be null!");
            }

            rtf.Clear();
            rtf.BoldText(signal.CombinedName);
            rtf.Par(2);
            rtf.Text($"{signal.TypeAsString}: {signal.MeasureTimeLocalString}");
            rtf.Par(2);
            if (options.ExportImage)
            {
                AddImageToRtf(options);
            }

            if (options.ExportMeasurementDetails)
            {
                AddMeasurementDetails(signal);
            }

            if (options.ExportDatasetComment)
            {
                AddDatasetComment(signal);
            }

            if (options.ExportAdditionalText)
            {
                AddAdditionalText(options);
            }

            if (options.ExportMeasurementData)
            {
                AddMeasurementData(signal);
            }
        }

        private void AddAdditionalText(RtfExportOptions options)
        {
            rtf.BoldText(Strings.ViewerRemarks);
            rtf.Par(2);
            rtf.Text(options.AdditionalText);
            rtf.Par(2);
        }

        private void AddMeasurementData(IBaseData signal)
        {
            // Add the measurement Data.
            rtf.BoldText(Strings.ViewerMeasurementData);
            rtf.Par(2);
            rtf.BeginTable(2);
            rtf.BeginRow();
            rtf.BoldText(Strings.ViewerXValues);
            rtf.FinishCell();
            rtf.BoldText(Strings.ViewerYValues);
            rtf.FinishCell();
            rtf.EndRow();
            // One row per sample follows the bold header row. Values use
            // CultureInfo.CurrentCulture, unlike the CSV export, which uses the resource helper's
            // culture.
            for (int i = 0; i < signal.Count; i++)
            {
                rtf.BeginRow();
                rtf.Text(signal.XValue(i).ToString(CultureInfo.CurrentCulture));
                rtf.FinishCell();
                rtf.Text(signal.YValues[i].ToString(CultureInfo.CurrentCulture));
                rtf.FinishCell();
                rtf.EndRow();
            }

            rtf.EndTable();
            rtf.Par();
        }

        private void AddMeasurementDetails(IBaseData signal)
        {
            // Add the diagram properties.
            SignalInformation[] info = signal.InfoboxInformation;
            rtf.BoldText(Strings.ViewerProperties);
            rtf.Par();
            // The properties are indented by 100, and the indent is reset to 0 afterwards so that
            // later sections start at the margin. With no entries, a placeholder text takes the
            // table's place.
            rtf.LeftIndent(100);
            rtf.Par();
            if (info.Length == 0)
            {
                rtf.Text(Strings.ViewerNoInformationAvailable);
            }
            else
            {
                rtf.BeginTable(2);
                foreach (var si in info)
                {
                    rtf.BeginRow();
                    rtf.Text(si.Name);
                    rtf.Par();
                    rtf.FinishCell();
                    rtf.Text(si.Value);
                    rtf.Par();
                    rtf.FinishCell();
                    rtf.EndRow();
                }

                rtf.EndTable();
            }

            rtf.LeftIndent(0);
            rtf.Par();
        }

        private void AddDatasetComment(IBaseData signal)
        {
            // Add the Comment.
            rtf.BoldText(Strings.ViewerDatasetComment);
            rtf.Par(2);
            // For a trend, the non-empty comments of its time signals are collected with their
            // time stamps and shown as a two-column table, with the times converted to local time.
            // Any other signal shows its own dataset comment or the placeholder.
            if (signal is ITrend trend) // add all Comments from a trend.
            {
                var temp = new System.Collections.Generic.List<Tuple<DateTime, string>>();
                foreach (var timeSignal in trend.TimeSignals)
                {
                    if (!string.IsNullOrEmpty(timeSignal.Comment))
                    {
                        temp.Add(new Tuple<DateTime, string>(timeSignal.TimeStamp, timeSignal.Comment));
                    }
                }

                if (temp.Count == 0)
                {
                    rtf.Text(Strings.ViewerNoInformationAvailable);
                }
                else
                {
                    rtf.LeftIndent(100);
                    rtf.BeginTable(2);
                    foreach (var s in temp)
                    {
                        rtf.BeginRow();
                        rtf.Text(s.Item1.ToLocalTime().ToString(CultureInfo.CurrentCulture));
                        rtf.Par();
                        rtf.FinishCell();
                        rtf.Text(s.Item2);
                        rtf.Par();
                        rtf.FinishCell();
                        rtf.EndRow();
                    }

                    rtf.EndTable();
                }

                rtf.LeftIndent(0);
                rtf.Par();
            }
            else // only a dataset Comment available.
            {
                rtf.Text(string.IsNullOrEmpty(signal.DatasetComment)
                    ? Strings.ViewerNoInformationAvailable
                    : signal.DatasetComment);
            }

            rtf.Par(2);
        }

        private void AddImageToRtf(RtfExportOptions options)
        {
            // Uses either DX.Instance.ViewPortSize or the custom size from the options.
            Size s = options.ImageDimensionOptions.UseDiagramSize
                ? DX.Instance.ViewPortSize
                : options.ImageDimensionOptions.CustomSize;
            // The bitmap is disposed after embedding. A null bitmap adds neither the image nor its
            // paragraph spacing.
            using (var bitmap = GetBitmapCallBack.Invoke(s))
            {
                if (bitmap != null)
                {
                    // Every image type other than Wmf is embedded as PNG.
                    if (options.ImageType == ImageType.Wmf)
                    {
                        rtf.WmfImage(bitmap, RenderControl);
                    }
                    else
                    {
                        rtf.PngImage(bitmap);
                    }

                    rtf.Par(2);
                }
            }
        }
    }
}
