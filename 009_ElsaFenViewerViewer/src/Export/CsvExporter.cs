/*
 * Turns a list of signals into delimited text and either copies it to the clipboard or writes it
 * to a file. Both export methods build the text with PrepareCsv and act only when it is non-empty;
 * the clipboard service is fetched once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ElsaFen.LibInternal.Basics.Interfaces.OSTools;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.Helper;
using ElsaFen.Viewer.Viewer.Interfaces;
using ElsaFen.Viewer.Viewer.Options;

namespace ElsaFen.Viewer.Viewer.Export
{
    public class CsvExporter : ICsvExporter
    {
        public CsvExporter()
        {
            // The protected setter lets a subclass replace the clipboard obtained here.
            Clipboard = ServiceAggregator.Get<IClipboard>();
        }

        protected IClipboard Clipboard { get; set; }

        public void ExportToClipboard(List<IBaseData> signals, CsvExportOptions options)
        {
            string csv = PrepareCsv(signals, options);
            // Null signals or options yield an empty string, so the clipboard is left untouched.
            // An empty signal list still yields two line breaks and is copied.
            if (!string.IsNullOrEmpty(csv))
            {
                Clipboard.SetText(csv);
            }
        }

        public bool ExportToFile(List<IBaseData> signals, CsvExportOptions options, string filename)
        {
            bool temp = false;
            string csv = PrepareCsv(signals, options);
            // Returns false without writing when there is no text or no file name. Any exception
            // from the write is swallowed and reported as false, and WriteAllText replaces an
            // existing file.
            if (!string.IsNullOrEmpty(csv) && !string.IsNullOrEmpty(filename))
            {
                try
                {
                    File.WriteAllText(filename, csv);
                    temp = true;
                }
                catch (Exception)
                {
                    temp = false;
                }
            }

            return temp;
        }

        /// <summary>
        /// Each signal occupies two adjacent columns, X then Y. The name row puts the quoted name
        /// in the X cell and leaves the Y cell empty, and the unit row names both units. Every cell
        /// is quoted, and every row ends with a delimiter before CRLF.
        /// </summary>
        private static string PrepareCsv(List<IBaseData> signals, CsvExportOptions options)
        {
            if (signals != null && options != null)
            {
                // write the header values.
                StringBuilder b = new StringBuilder();
                foreach (var s in signals)
                {
                    b.AppendFormat("\"{0}\"", s.CombinedName);
                    b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                    b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                }

                b.Append("\r\n");

                foreach (var s in signals)
                {
                    b.AppendFormat("\"{0}\"", s.UnitX.LocalizedDisplayName());
                    b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                    b.AppendFormat("\"{0}\"", s.UnitY.LocalizedDisplayName());
                    b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                }

                b.Append("\r\n");

                // Write the xValues and Yvalues for all the signals.
                int maxCount = 0;
                // The row count is the longest signal's count. Example: with signals of 3 and 1
                // points there are 3 data rows, and the second signal's cells in rows 2 and 3 are
                // empty quoted pairs, which keeps the columns aligned.
                foreach (var s in signals)
                {
                    maxCount = Math.Max(maxCount, s.Count);
                }

                for (int i = 0; i < maxCount; i++)
                {
                    foreach (var signal in signals)
                    {
                        if (i < signal.Count)
                        {
                            // The resource helper's culture sets the decimal separator,
                            // independently of the chosen delimiter.
                            b.AppendFormat("\"{0}\"", signal.XValue(i).ToString(ResourceHelperBase.Culture));
                            b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                            b.AppendFormat("\"{0}\"", signal.YValue(i).ToString(ResourceHelperBase.Culture));
                            b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                        }
                        else
                        {
                            b.Append("\"\"");
                            b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                            b.Append("\"\"");
                            b.Append(CsvDelimiterHelper.Delimiters[options.Delimiter].Delimiter);
                        }
                    }

                    b.Append("\r\n");
                }

                return b.ToString();
            }

            return string.Empty;
        }
    }
}
