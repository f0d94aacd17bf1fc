/*
 * Extends the folder sensor model with a member for merging folders.
 */
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IRescanFolderModel : IFolderSensorModel
    {
        void MergeFolders();
    }
}
