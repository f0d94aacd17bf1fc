/*
 * Two contracts for showing per-device results. One is a disposable wizard model that clears and
 * adds results in its IResultContainer. The other is the container itself: a sortable observable
 * list of IUiResult with grid column widths and lookup by serial number.
 */
using System.ComponentModel;
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.LibVisual.Wpf.Interfaces;
using System;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IResultContainerModel : IWizardModelBase, IDisposable
    {
        IResultContainer ResultContainer { get; set; }

        void ClearResults();

        void AddResult(IUiResult result);
    }

    public interface IResultContainer : INotifyPropertyChanged
    {
        SortableObservableCollection<IUiResult> Results { get; set; }

        double ResultColumnWith { get; set; }

        double DeviceColumnWith { get; set; }

        double IpAdressColumnWith { get; set; }

        double InfoColumnWith { get; set; }

        double SerialNumberColumnWith { get; set; }

        /// <summary>
        /// The interface leaves open what is returned when no result matches, or when several do.
        /// </summary>
        IUiResult GetResultBySerialNumber(string serialNumber);
    }
}
