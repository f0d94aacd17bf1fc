/*
 * One result as shown in a WPF view: device identity, state icon as image and name, message,
 * tooltip, selection, and report file and time; INotifyPropertyChanged lets bindings refresh when
 * values change.
 */
using ElsaFen.LibInternal.Basics.Enumerations;
using System.ComponentModel;
using System.Windows.Media;

namespace ElsaFen.LibInternal.Tools.Report.Interfaces
{
    public interface IUiResult : INotifyPropertyChanged
    {
        ImageSource ResultStateImage { get; set; }

        string ResultStateImageName { get; set; }

        ActionResultIcon ResultState { get; set; }

        string DeviceName { get; set; }

        string SerialNumber { get; set; }

        string IpAdress { get; set; }

        string Message { get; set; }

        string ToolTipText { get; set; }

        bool Selected { get; set; }

        string ReportDocumentFilename { get; set; }

        string ReportTimeStamp { get; set; }
    }
}
