/*
 * Renders calculated values per signal into RTF text. Each table has a description column and two
 * value columns headed with their units. FillDocument picks a layout that shows either X and Y or
 * X and Z. A single RtfDocument is cleared at the start of every fill, so each returned string
 * holds only that call's signals. In the normal layout, orbit coordinate systems become phi/radius
 * tables, 2D systems become X/Y tables, and other entries or null value lists are skipped. The Z
 * layout instead throws on such entries.
 */
using System;
using System.Collections.Generic;

using ElsaFen.LibInternal.Globalization;
using ElsaFen.LibInternal.Tools.RtfDocuments;
using ElsaFen.LibInternal.Tools.UnitConverter;
using ElsaFen.Viewer.Viewer.CoordinateSystems;
using ElsaFen.Viewer.Viewer.Cursors;
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class RtfHelper : IRtfHelper
    {
        #region Fields

        private readonly RtfDocument document = new RtfDocument();
        /// <summary>
        /// One width setting per table column. BeginTable and AddRow each write exactly three cells
        /// to match.
        /// </summary>
        private readonly int[] columns = { 2200, 3800, 5400 };

        #endregion

        #region IRtfHelper Implementations

        public string FillDocument(Dictionary<IBaseData, ValuesList> calculatedValues, bool useZValues)
        {
            if (useZValues == false)
            {
                return FillDocumentInternalNormal(calculatedValues);
            }

            return FillDocumentInternalZ(calculatedValues);
        }

        #endregion

        private string FillDocumentInternalNormal(Dictionary<IBaseData, ValuesList> calculatedValues)
        {
            if (calculatedValues == null)
            {
                throw new ArgumentNullException(nameof(calculatedValues));
            }

            // Clearing first drops output from earlier calls on this shared document.
            document.Clear();

            foreach (KeyValuePair<IBaseData, ValuesList> item in calculatedValues)
            {
                // The orbit check comes before the 2D check, so a system that matches both gets
                // the phi/radius layout.
                if (item.Key.CoordinateSystem is CoordinateSystemOrbit c && item.Value != null)
                {
                    AddHeader(item.Key.CombinedName, item.Value.Description);

                    // An orbit signal with no values gets an indented not-applicable note instead
                    // of a table.
                    if (item.Value.Count == 0)
                    {
                        document.LeftIndent(100);
                        document.Text(Strings.ViewerNotApplicable);
                        document.TwoPars();
                        document.LeftIndent(0);
                    }
                    else
                    {
                        BeginTable(Strings.ViewerPhi, Strings.ViewerRadius, Strings.ViewerDegree, c.XAxis.CurrentUnit.LocalizedDisplayName());
                        // Each value is turned into phi and radius. Phi is printed with three
                        // decimals, or left blank when NaN, and radius is formatted through the X
                        // axis.
                        for (int i = 0; i < item.Value.Count; i++)
                        {
                            (double x, double y) = c.CalculatePhiAndRadius(item.Value[i].Value);
                            AddRow(item.Value[i].Name, double.IsNaN(x) ? string.Empty : x.ToString("0.000"), c.XAxis.ScaleValueString(y));
                            // For additional values, the deconstruction writes phi into y and
                            // radius into x. The row therefore uses y as the phi cell and x as the
                            // radius cell.
                            foreach (ValueItem additionalValue in item.Value[i].AdditionalValues)
                            {
                                (y, x) = c.CalculatePhiAndRadius(additionalValue.Value);
                                AddRow(additionalValue.Name, double.IsNaN(y) ? string.Empty : y.ToString("0.000"), c.XAxis.ScaleValueString(x));
                            }
                        }

                        document.EndTable();
                    }
                }
                else if (item.Key.CoordinateSystem is CoordinateSystem2D cs && item.Value != null)
                {
                    AddHeader(item.Key.CombinedName, item.Value.Description);

                    // A NaN X leaves its cell blank, while Y is always formatted through the Y
                    // axis.
                    BeginTable(Strings.ViewerX, Strings.ViewerY, cs.XAxis.CurrentUnit.LocalizedDisplayName(), cs.YAxis.CurrentUnit.LocalizedDisplayName());
                    for (int i = 0; i < item.Value.Count; i++)
                    {
                        AddRow(
                            item.Value[i].Name,
                            double.IsNaN(item.Value[i].Value.X) ? string.Empty : cs.XAxis.ScaleValueString(item.Value[i].Value.X),
                            cs.YAxis.ScaleValueString(item.Value[i].Value.Y));
                        foreach (ValueItem additionalValue in item.Value[i].AdditionalValues)
                        {
                            AddRow(
                                additionalValue.Name,
                                double.IsNaN(additionalValue.Value.X) ? string.Empty : cs.XAxis.ScaleValueString(additionalValue.Value.X),
                                cs.YAxis.ScaleValueString(additionalValue.Value.Y));
                        }
                    }

                    document.EndTable();
                    document.TwoPars();
                }
            }

            return document.Rtf;
        }

        private string FillDocumentInternalZ(Dictionary<IBaseData, ValuesList> calculatedValues)
        {
            if (calculatedValues == null)
            {
                throw new ArgumentNullException(nameof(calculatedValues));
            }

            document.Clear();

            foreach (KeyValuePair<IBaseData, ValuesList> item in calculatedValues)
            {
                // Unlike the normal layout, any entry without a 2D coordinate system or without a
                // value list aborts the whole fill with an exception.
                if (item.Key.CoordinateSystem is CoordinateSystem2D cs == false)
                {
                    throw new NullReferenceException("The coordinate system is not assigned!");
                }

                if (item.Value == null)
                {
                    throw new NullReferenceException("The value list is not assigned!");
                }

                AddHeader(item.Key.CombinedName, item.Value.Description);

                // Same layout as the 2D X/Y table, but the second column is Z, with the Z axis
                // unit and formatting.
                BeginTable(Strings.ViewerX, Strings.ViewerZ, cs.XAxis.CurrentUnit.LocalizedDisplayName(), cs.ZAxis.CurrentUnit.LocalizedDisplayName());
                for (int i = 0; i < item.Value.Count; i++)
                {
                    AddRow(
                        item.Value[i].Name,
                        double.IsNaN(item.Value[i].Value.X) ? string.Empty : cs.XAxis.ScaleValueString(item.Value[i].Value.X),
                        cs.ZAxis.ScaleValueString(item.Value[i].Value.Z));
                    foreach (ValueItem additionalValue in item.Value[i].AdditionalValues)
                    {
                        AddRow(
                            additionalValue.Name,
                            double.IsNaN(additionalValue.Value.X) ? string.Empty : cs.XAxis.ScaleValueString(additionalValue.Value.X),
                            cs.ZAxis.ScaleValueString(additionalValue.Value.Z));
                    }
                }

                document.EndTable();
                document.TwoPars();
            }

            return document.Rtf;
        }

        /// <summary>
        /// Writes one three-cell row: the name, then the two already formatted values.
        /// </summary>
        private void AddRow(string description, string xValue, string yValue)
        {
            document.BeginRow();
            document.Text(description);
            document.FinishCell();
            document.Text(xValue);
            document.FinishCell();
            document.Text(yValue);
            document.FinishCell();
            document.EndRow();
        }

        /// <summary>
        /// Opens a table with a bold header row whose value headers have the form "name [unit]".
        /// </summary>
        private void BeginTable(string cellX, string cellY, string xUnit, string yUnit)
        {
            document.BeginTable(columns);
            document.BeginRow();
            document.BoldText(Strings.ViewerDescription);
            document.FinishCell();
            document.BoldText(cellX + $" [{xUnit}]");
            document.FinishCell();
            document.BoldText(cellY + $" [{yUnit}]");
            document.FinishCell();
            document.EndRow();
        }

        /// <summary>
        /// The signal name is written bold, and the indent is then set so the description and what
        /// follows sit indented.
        /// </summary>
        private void AddHeader(string fullSignalName, string description)
        {
            document.BoldText(fullSignalName);
            document.TwoPars();
            document.LeftIndent(100);
            document.BoldText(description);
            document.TwoPars();
        }
    }
}
