/*
 * Folder-sensor model that adds one operation, merging folders.
 */
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IRescanFolderModel : IFolderSensorModel
    {
        void MergeFolders();
    }
}
