/*
 * Row model for a CSV export signal list: display names, the GUID as a string, an active flag and
 * the signal's data.
 */
using ElsaFen.Viewer.Viewer.Interfaces;

namespace ElsaFen.Viewer.Viewer.Classes
{
    public class CsvExportSignalListViewItem
    {
        public string SmartCheckName { get; set; }
        public string SignalName { get; set; }
        public string SignalGuid { get; set; }
        public bool IsActive { get; set; }
        public IBaseData SignalData { get; set; }
    }
}
