/*
 * Sorts IUiResult rows in a list view by the column named in SortBy, using the same pattern as the
 * device comparer. Ascending compares x to y, descending swaps them, and an unknown column name
 * yields 0 for every pair.
 */
using System;
using System.ComponentModel;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.BusinessEntities
{
    public class ResultComparer : ListViewSortComparer<IUiResult>
    {
        public override int Compare(IUiResult x, IUiResult y)
        {
            var result = 0;
            switch (SortBy)
            {
                case "Selected":
                    result = (SortDirection == ListSortDirection.Ascending) ? x.Selected.CompareTo(y.Selected) : y.Selected.CompareTo(x.Selected);
                    break;
                case "ResultState":
                    result = (SortDirection == ListSortDirection.Ascending) ? x.ResultState.CompareTo(y.ResultState) : y.ResultState.CompareTo(x.ResultState);
                    break;
                case "SerialNumber":
                    // Serial numbers, device names and messages compare ordinally, so case matters
                    // and a null value sorts before any text.
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.SerialNumber, y.SerialNumber, StringComparison.Ordinal) : string.Compare(y.SerialNumber, x.SerialNumber, StringComparison.Ordinal);
                    break;
                case "DeviceName":
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.DeviceName, y.DeviceName, StringComparison.Ordinal) : string.Compare(y.DeviceName, x.DeviceName, StringComparison.Ordinal);
                    break;
                case "IpAdress":
                    // The IP address column is handed to SmartProductIpAdressComparer, passing
                    // true when the order is descending instead of swapping operands.
                    result = new SmartProductIpAdressComparer(SortDirection == ListSortDirection.Descending).Compare(x.IpAdress, y.IpAdress);
                    break;
                case "Message":
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.Message, y.Message, StringComparison.Ordinal) : string.Compare(y.Message, x.Message, StringComparison.Ordinal);
                    break;
            }
            return result;
        }
    }
}
