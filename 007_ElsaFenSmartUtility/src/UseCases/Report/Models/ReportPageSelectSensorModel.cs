using System.IO;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Database.SqLite.Helper;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ElsaFen.SmartUtility.Interfaces.UseCases.Report;
using ElsaFen.SmartUtility.UseCases.Common.Models;
using ElsaFen.SmartUtility.UseCases.RescanFolder;

namespace ElsaFen.SmartUtility.UseCases.Report.Models
{
    /// <summary>
    /// The sensors of the data folder (its databases and their sub folders'), from which the
    /// report wizard's first page selects the ones to report on.
    /// </summary>
    public class ReportPageSelectSensorModel : DeviceFolderBaseModel, IReportPageSelectSensorModel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReportPageSelectSensorModel"/> class.
        /// </summary>
        public ReportPageSelectSensorModel()
            : base(new RescanFolderHelper(), new SqliteDatabaseFileHelper(), false, true, true)
        {
        }

        /// <inheritdoc />
        public IReportOptions ReportOptions { get; set; }

        /// <summary>
        /// Puts the selected sensors into the report options; the report process reads each one's
        /// data from the database that its path names.
        /// </summary>
        /// <returns><c>true</c> when saved.</returns>
        public override bool Save()
        {
            if (!base.Save() || ReportOptions == null)
            {
                return false;
            }

            ReportOptions.SelectedDevices.Clear();
            foreach (DeviceInformation device in SelectedDevices)
            {
                if (Directory.Exists(device.DevicePath))
                {
                    device.DevicePath = SqliteDatabaseFileHelper.GetFileNameFromDevicePath(device.DevicePath);
                }

                ReportOptions.SelectedDevices.Add(device);
            }

            return true;
        }
    }
}
