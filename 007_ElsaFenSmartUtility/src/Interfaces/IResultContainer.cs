using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using System.ComponentModel;

namespace ElsaFen.SmartUtility.Interfaces
{
    /// <summary>
    /// Container to store multiple UI results
    /// </summary>
    public interface IResultContainer : INotifyPropertyChanged
    {
        /// <summary>
        /// Collection that stores <see cref="IUiResult"/>
        /// </summary>
        SortableObservableCollection<IUiResult> Results { get; set; }

        /// <summary>
        /// Size of the result column
        /// </summary>
        double ResultColumnWith { get; set; }

        /// <summary>
        /// Size of the device column
        /// </summary>
        double DeviceColumnWith { get; set; }

        /// <summary>
        /// Size of the IP address column
        /// </summary>
        double IpAdressColumnWith { get; set; }

        /// <summary>
        /// Size of the export info column
        /// </summary>
        double InfoColumnWith { get; set; }

        /// <summary>
        /// Size of the serial number column
        /// </summary>
        double SerialNumberColumnWith { get; set; }

        /// <summary>
        /// Retrieve <see cref="IUiResult"/> from the results collection by serial number.
        /// </summary>
        /// <returns>UI result or null if result was not found for defined serial number</returns>
        IUiResult GetResultBySerialNumber(string serialNumber);
    }
}
