/*
 * Holds the list of results shown in a results view together with the widths of its five columns.
 * Replacing any of them raises a change notification so bound views can refresh. Results starts as
 * an empty sortable collection, and GetResultBySerialNumber looks entries up in it.
 */
using ElsaFen.LibInternal.Basics.MVVM.Common;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using ElsaFen.SmartUtility.Interfaces;

namespace ElsaFen.SmartUtility.BusinessEntities
{
    public class ResultContainer : NotificationBase, IResultContainer
    {
        #region Fields
		/// <summary>
		/// Column widths are stored as given; nothing here limits them to positive or finite
		/// values, and each starts at 0.
		/// </summary>
		private double deviceColumnWith;
        private double infoColumnWith;
        private double serialNumberColumnWith;
        private double resultColumnWith;
        private double ipadressColumnWith;
        private SortableObservableCollection<IUiResult> results;
        #endregion

        #region Constructor
		public ResultContainer()
        {
            // Set through the property so the notification fires; starting with an empty
            // collection lets a lookup on a fresh container simply return null.
            Results = new SortableObservableCollection<IUiResult>();
        }
        #endregion

        #region Properties
        public double DeviceColumnWith
        {
            get => deviceColumnWith;
            set
            {
                deviceColumnWith = value;
                RaisePropertyChanged("DeviceColumnWith");
            }
        }
        public double InfoColumnWith
        {
            get => infoColumnWith;
            set
            {
                infoColumnWith = value;
                RaisePropertyChanged("InfoColumnWith");
            }
        }
        public double IpAdressColumnWith
        {
            get => ipadressColumnWith;
            set
            {
                ipadressColumnWith = value;
                RaisePropertyChanged("IpAdressColumnWith");
            }
        }
        public double ResultColumnWith
        {
            get => resultColumnWith;
            set
            {
                resultColumnWith = value;
                RaisePropertyChanged("ResultColumnWith");
            }
        }
        public SortableObservableCollection<IUiResult> Results
        {
            get => results;
            set
            {
                // The whole collection is replaced, not copied; a null value is accepted here but
                // makes GetResultBySerialNumber throw when it starts iterating.
                results = value;
                RaisePropertyChanged("Results");
            }
        }
        public double SerialNumberColumnWith
        {
            get => serialNumberColumnWith;
            set
            {
                serialNumberColumnWith = value;
                RaisePropertyChanged("SerialNumberColumnWith");
            }
        }
        #endregion

        #region methods
        /// <summary>
        /// Linear scan returning the first result whose serial number equals the argument by
        /// ordinal, case-sensitive ==, so with duplicates the earliest in the collection's current
        /// order wins. Returns null when nothing matches, including for a null argument unless some
        /// result also has a null serial number.
        /// </summary>
        public IUiResult GetResultBySerialNumber(string serialNumber)
        {
            foreach (var result in Results)
            {
                if (result.SerialNumber == serialNumber) return result;
            }
            return null;
        }
        #endregion
    }
}
