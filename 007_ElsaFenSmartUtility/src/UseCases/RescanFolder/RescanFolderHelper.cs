namespace ElsaFen.SmartUtility.UseCases.RescanFolder
{
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using ElsaFen.LibInternal.Basics.Communication;
    using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
    using ElsaFen.LibInternal.Database.SqLite.Helper;

    /// <summary>
    /// Finds the sensors of a data directory: each sensor folder holds one database, and a database
    /// lists its sensors. The sensors found go to SensorInfo (the device list of the page).
    /// </summary>
    public class RescanFolderHelper : IRescanFolderHelper
    {
        private ISqliteHelper sqliteHelper;

        /// <summary>
        /// Gets or sets the helper that reads the databases.
        /// </summary>
        public ISqliteHelper SqliteHelper
        {
            get => this.sqliteHelper ?? (this.sqliteHelper = new SqliteHelper());
            set => this.sqliteHelper = value;
        }

        /// <inheritdoc />
        public Collection<DeviceInformation> SensorInfo { get; set; }

        /// <inheritdoc />
        public bool CheckSelectedDirectoryIsDataDirectory(string directory)
        {
            return !string.IsNullOrWhiteSpace(directory) && Directory.Exists(directory);
        }

        /// <inheritdoc />
        public bool CheckForDatabase(string directory)
        {
            return Directory.Exists(directory) && !string.IsNullOrEmpty(this.SqliteHelper.FindDatabaseFileInDirectory(directory));
        }

        /// <inheritdoc />
        public void GetSensorsFromFiles(string deviceFolder)
        {
            if (!Directory.Exists(deviceFolder))
            {
                return;
            }

            foreach (var folder in new[] { deviceFolder }.Concat(Directory.GetDirectories(deviceFolder)))
            {
                var database = this.SqliteHelper.FindDatabaseFileInDirectory(folder);
                if (!string.IsNullOrEmpty(database))
                {
                    this.Add(database, folder);
                }
            }
        }

        /// <inheritdoc />
        public void GetSensorsFromFolderFiles(string directory, string filter = null)
        {
            // The filter names a database file; without one, the folder's own database is taken.
            var database = filter ?? (Directory.Exists(directory) ? this.SqliteHelper.FindDatabaseFileInDirectory(directory) : null);
            if (!string.IsNullOrEmpty(database) && File.Exists(database))
            {
                this.Add(database, directory);
            }
        }

        private void Add(string database, string folder)
        {
            if (this.SensorInfo == null)
            {
                this.SensorInfo = new Collection<DeviceInformation>();
            }

            foreach (var device in this.SqliteHelper.GetDeviceInfos(database, folder))
            {
                if (this.SensorInfo.All(known => known.SerialNumber != device.SerialNumber || device.SystemFailure))
                {
                    this.SensorInfo.Add(device);
                }
            }
        }
    }
}
