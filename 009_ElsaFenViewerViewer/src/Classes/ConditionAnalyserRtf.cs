/*
 * Turns a spectrum's condition-analyser result into RTF text. CreateRtf writes four sections in a
 * fixed order into one IRtfDocument and returns its Rtf string: measurement information, bearing
 * results, HSB analysis and characteristic values. Each section is a bold heading followed by
 * two-column tables built row by row through AddRow. Missing result lists are handled per section,
 * either by a placeholder text or by skipping the section.
 */
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.Basics.ConditionAnalyzer;
using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.RtfDocuments;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class ConditionAnalyserRtf : IConditionAnalyserRtf
    {
        private IRtfDocument document;
        public IRtfDocument Document
        {
            // Created on first read, so a caller that never sets Document gets a fresh
            // RtfDocument; nothing here clears it, so repeated CreateRtf calls on one instance
            // write into the same document.
            get => document ?? (document = new LibInternal.Tools.RtfDocuments.RtfDocument());
            set => document = value;
        }

        /// <summary>
        /// The null-conditional reads let a spectrum with no ConditonAnalyserResult through: each
        /// section receives null and decides itself what to write.
        /// </summary>
        public string CreateRtf(Interfaces.ISpectrum spectrum)
        {
            CreateTableMeasurementInformation(spectrum);
            CreateTableBearingResults(spectrum.ConditonAnalyserResult?.bearingResults, spectrum.ConditonAnalyserResult?.CaBearingResults);
            CreateTablesHsbanalysis(spectrum.ConditonAnalyserResult?.hsbResults);
            CreateTableCharacValues(spectrum.ConditonAnalyserResult?.characteristicValues);
            return Document.Rtf;
        }

        private void CreateTableCharacValues(List<CharacteristicValuesItem> value)
        {
            // Unlike the other sections, a null list writes nothing at all, not even the heading;
            // an empty list writes only the heading.
            if (value == null) return;
            Document.Par(2);
            Document.BoldText(Strings.ViewerCharacteristicValues);
            Document.Par(2);
            foreach (var characteristicValuesItem in value)
            {
                // Column widths are passed as an array. Each measurement gets its own table, and
                // numbers are formatted to three decimals, so 1.23456 shows as "1.235".
                Document.BeginTable(new[] { 2000, 6000 });
                AddRow(Strings.ViewerMeasureTime, characteristicValuesItem.timestampUtc);
                AddRow(Strings.Unit, characteristicValuesItem.signalUnit);
                AddRow(Strings.ViewerRms, characteristicValuesItem.rms.ToString("0.000"));
                AddRow(Strings.ViewerMean, characteristicValuesItem.mean.ToString("0.000"));
                AddRow(Strings.ViewerPeak, characteristicValuesItem.peak.ToString("0.000"));
                AddRow(Strings.ViewerPeakToPeak, characteristicValuesItem.peakToPeak.ToString("0.000"));
                AddRow(Strings.ViewerCrest, characteristicValuesItem.crest.ToString("0.000"));
                AddRow(Strings.ViewerSkewness, characteristicValuesItem.skewness.ToString("0.000"));
                AddRow(Strings.ViewerKurtosis, characteristicValuesItem.kurtosis.ToString("0.000"));
                Document.EndTable();
                Document.Par(2);
            }
        }

        private void CreateTablesHsbanalysis(List<HsbResultsItem> analysisResult)
        {
            // A null list writes a "no result" line instead; an empty list writes only the
            // heading.
            if (analysisResult != null)
            {
                Document.Par(2);
                Document.BoldText(Strings.ViewerHSBAnalysis);
                Document.Par(2);
                foreach (var hsbResultsItem in analysisResult)
                {
                    Document.BeginTable(new[] { 2000, 6000 });
                    AddRow(Strings.ViewerMessage, hsbResultsItem.message);
                    // An item with null or empty harmonics yields a table holding only its message
                    // row.
                    if (hsbResultsItem.harmonics?.Count > 0)
                    {
                        foreach (var harmonicsItem in hsbResultsItem.harmonics)
                        {
                            AddRow(Strings.ViewerHarmonicFrequency, harmonicsItem.harmonicFrequency.ToString("0.000"));
                            if (harmonicsItem.sidebandFrequencies?.Count > 0)
                            {
                                // Zero sidebands are skipped. Each other value adds two rows, at
                                // the harmonic minus and plus that value: a harmonic of 100 with a
                                // sideband of 2.5 gives 97.500 and 102.500.
                                foreach (var sideBand in harmonicsItem.sidebandFrequencies.Where(sideBand => sideBand != 0))
                                {
                                    AddRow("    " + Strings.ViewerSidebandFrequency, "    " + (harmonicsItem.harmonicFrequency - sideBand).ToString("0.000"));
                                    AddRow("    " + Strings.ViewerSidebandFrequency, "    " + (harmonicsItem.harmonicFrequency + sideBand).ToString("0.000"));
                                    Document.LeftIndent(0);
                                }
                            }
                        }
                    }
                    Document.EndTable();
                }
            }
            else
            {
                Document.Par(2);
                Document.Text(Strings.ViewerNoResultAvailable);
            }
        }

        /// <summary>
        /// The heading is written even when there are no results, followed by a "no result" line
        /// when generalResults is null.
        /// </summary>
        private void CreateTableBearingResults(List<BearingResultsItem> generalResults, List<CaBearingResultsItem> expertResults)
        {
            Document.Par(2);
            Document.BoldText(Strings.ViewerBearingResults);
            Document.Par(2);
            if (generalResults == null)
            {
                Document.Par(2);
                Document.Text(Strings.ViewerNoResultAvailable);
                return;
            }
            foreach (var bearingResultsItem in generalResults)
            {
                // A result whose code list is exactly one entry equal to 1000 gets a plain text
                // line and no table; any other list, including null, gets the full table.
                if (bearingResultsItem.resultCode?.Count == 1 && bearingResultsItem.resultCode[0] == 1000)
                {
                    Document.Text("No bearing information!");
                    continue;
                }
                // Wider columns than the other tables; defectClass is written with its default
                // ToString and the probability with three decimals.
                Document.BeginTable(new[] { 3000, 7000 });
                AddRow(Strings.ViewerBearing, bearingResultsItem.name);
                AddRow(Strings.ViewerMessage, bearingResultsItem.message);
                AddRow(Strings.ViewerAlarm, bearingResultsItem.alarm);
                AddRow(Strings.ViewerDefectClass, bearingResultsItem.defectClass.ToString());
                AddRow(Strings.ViewerDefectProbability, bearingResultsItem.defectProbability.ToString("0.000"));
                AddRow(Strings.ViewerResultCodes, ToCommaSeparatedText(bearingResultsItem.resultCode));
                Document.EndTable();
            }
        }

        /// <summary>
        /// Joins the codes with ", ", so [3, 7, 12] gives "3, 7, 12"; one code gives just that
        /// code, and null or empty gives an empty string.
        /// </summary>
        private string ToCommaSeparatedText(List<int> value)
        {
            string result = string.Empty;
            if (value != null)
            {
                if (value.Count > 0)
                {
                    result = value[0].ToString();
                }
                for (int i = 1; i < value.Count; i++)
                {
                    result += ", " + value[i];
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the left indent, the spectrum's combined name and the section heading even when
        /// there is no analyser result; only the table depends on it.
        /// </summary>
        private void CreateTableMeasurementInformation(Interfaces.ISpectrum spectrum)
        {
            Document.LeftIndent(100);
            Document.Par(2);
            Document.BoldText(spectrum.CombinedName);
            Document.Par(2);
            Document.BoldText(Strings.ViewerMeasurementInformation);
            Document.Par(2);
            if (spectrum.ConditonAnalyserResult != null)
            {
                Document.BeginTable(new[] { 2000, 6000 });
                AddRow(Strings.ViewerTicketId, spectrum.ConditonAnalyserResult.analyzedId);
                AddRow(Strings.ViewerUserId, spectrum.ConditonAnalyserResult.customerRef);
                AddRow(Strings.ViewerJobGuid, spectrum.ConditonAnalyserResult.measuringPointId);
                AddRow(Strings.TimeStamp, spectrum.ConditonAnalyserResult.analyzedAt);
                AddRow(Strings.ViewerMessage, spectrum.ConditonAnalyserResult.message);
                Document.EndTable();
            }
        }

        /// <summary>
        /// Every row has exactly two cells, label then value, each closed with a paragraph mark
        /// before FinishCell.
        /// </summary>
        private void AddRow(string name, string value)
        {
            Document.BeginRow();
            Document.Text(name);
            Document.Par();
            Document.FinishCell();
            // Null values become an empty string, so a missing field still yields an empty cell
            // and keeps the two-column layout.
            Document.Text(string.IsNullOrEmpty(value) ? string.Empty : value);
            Document.Par();
            Document.FinishCell();
            Document.EndRow();
        }
    }
}
