/*
 * Base application view model variant that starts an import from a source folder into a
 * destination folder.
 */
namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IAutoImportApplicationViewModel : IBaseApplicationViewModel
    {
        void StartAutoImport(string sourceFolder, string destinationFolder);
    }
}
