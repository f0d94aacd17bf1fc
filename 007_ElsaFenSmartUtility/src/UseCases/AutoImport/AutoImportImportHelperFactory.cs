/*
 * Supplies the import helper for web download data; every call returns a new
 * SmartWebDownloadVersion1ImportHelper.
 */
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.AutoImport;

namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    public class AutoImportImportHelperFactory : IAutoImportImportHelperFactory
    {
        public IImportHelper CreateSmartCheckWebDownloadImportHelper()
        {
            return new SmartWebDownloadVersion1ImportHelper();
        }
    }
}
