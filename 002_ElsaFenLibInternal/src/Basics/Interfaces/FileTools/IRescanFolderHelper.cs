/*
 * Declares directory and database checks and two void sensor scans; the only member returning
 * collected devices is the settable SensorInfo collection.
 */
using System.Collections.ObjectModel;
using ElsaFen.LibInternal.Basics.Communication;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
    public interface IRescanFolderHelper
    {
        Collection<DeviceInformation> SensorInfo { get; set; }

        bool CheckSelectedDirectoryIsDataDirectory(string directory);
        bool CheckForDatabase(string directory);
        void GetSensorsFromFiles(string deviceFolder);
        void GetSensorsFromFolderFiles(string directory, string filter = null);
    }
}
