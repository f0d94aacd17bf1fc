/*
 * Folder-sensor model contract for importing data. It has a bindable collection of chosen file
 * paths, an ErrorObject for file errors, and validation, file selection and import operations.
 */
using System.Collections.ObjectModel;
using ElsaFen.LibInternal.Tools.Settings;
using ElsaFen.SmartUtility.Interfaces.UseCases.Common;

namespace ElsaFen.SmartUtility.Interfaces
{
    public interface IImportDataModel : IFolderSensorModel
    {
        ObservableCollection<string> ImportDataFiles { get; set; }
        ErrorObject ImportFileError { get; set; }

        bool IsValid();
        void SelectImportFiles();
        void Import();
    }
}
