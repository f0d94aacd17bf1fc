/*
 * Orders DeviceInformation rows in a sortable list view by the column named in SortBy. Descending
 * order swaps the two operands rather than negating the result. Text columns use ordinal,
 * case-sensitive comparison, and the address column is handed to SmartProductIpAdressComparer with
 * a flag for descending order.
 */
using System;
using System.ComponentModel;

using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibVisual.Wpf.BusinessEntities;

namespace ElsaFen.SmartUtility.BusinessEntities
{
    public class DeviceInformationComparer : ListViewSortComparer<DeviceInformation>
    {
        public override int Compare(DeviceInformation x, DeviceInformation y)
        {
            // Any SortBy value not listed below leaves 0, so every pair counts as equal and the
            // order is left to the sort itself.
            int result = 0;

            switch (SortBy)
            {
                case "Name":
                    // Ordinal comparison orders by character code, so "Z" sorts before "a";
                    // string.Compare places a null name before any text.
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.Name, y.Name, StringComparison.Ordinal) : string.Compare(y.Name, x.Name, StringComparison.Ordinal);
                    break;
                case "SerialNumber":
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.SerialNumber, y.SerialNumber, StringComparison.Ordinal) : string.Compare(y.SerialNumber, x.SerialNumber, StringComparison.Ordinal);
                    break;
                case "FirmwareVersion":
                    result = SortDirection == ListSortDirection.Ascending ? (x.FirmwareVersion ?? new Version(0,0,0,0)).CompareTo(y.FirmwareVersion ?? new Version(0, 0, 0, 0)) : (y.FirmwareVersion ?? new Version(0, 0, 0, 0)).CompareTo(x.FirmwareVersion ?? new Version(0, 0, 0, 0));
                    break;
                case "Address":                    
                    result = new SmartProductIpAdressComparer(SortDirection == ListSortDirection.Descending).Compare(x.Address, y.Address);
                    break;
                case "Alarmstate":
                    result = (SortDirection == ListSortDirection.Ascending) ? x.Alarmstate.CompareTo(y.Alarmstate) : y.Alarmstate.CompareTo(x.Alarmstate);
                    break;
                case "LastDownloadDate":
                    // The last download date is compared through its ticks string, ordinally, not
                    // as a parsed date.
                    result = (SortDirection == ListSortDirection.Ascending) ? string.Compare(x.LastDownloadDateAsTicksString, y.LastDownloadDateAsTicksString, StringComparison.Ordinal) : string.Compare(y.LastDownloadDateAsTicksString, x.LastDownloadDateAsTicksString, StringComparison.Ordinal);
                    break;
                case "Selected":
                    result = (SortDirection == ListSortDirection.Ascending) ? x.Selected.CompareTo(y.Selected) : y.Selected.CompareTo(x.Selected);
                    break;
                case "FileStatus":
                    result = (SortDirection == ListSortDirection.Ascending) ? x.FileStatus.CompareTo(y.FileStatus) : y.FileStatus.CompareTo(x.FileStatus);
                    break;
            }
            return result;
        }
    }
}
