/*
 * Imports SmartCheck web export archives from a folder into a data folder. The public entry first
 * extracts each *.smart-manager-export.zip into the same folder. It then imports each
 * *.smart-web-export.zip through ImportStartHelper and folds every per-item result into one flag.
 * File and zip access go through helpers that are created on first use and can be replaced. The
 * instance also keeps an isAny flag across calls.
 */
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.FileTools;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Communication;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;
using ElsaFen.LibInternal.Basics.Interfaces.LoggingWrapper;
using ElsaFen.LibInternal.Basics.Interfaces.Vhf;
using ElsaFen.LibInternal.Basics.LoggingWrapper;
using ElsaFen.LibInternal.Database.Model;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers;
using ElsaFen.LibInternal.Tools.Aggregators;
using ElsaFen.SmartUtility.Helpers;
using ElsaFen.SmartUtility.Interfaces.UseCases.AutoImport;
using ElsaFen.SmartUtility.MailboxRepository;
using System.IO;
using System.Windows.Threading;

namespace ElsaFen.SmartUtility.UseCases.AutoImport
{
    public class AutoImportHelper : IAutoImportHelper
    {
        public const string NotImportedFolderName = "Not_imported";

        #region Copy and Import SmartCheck Web downloads

        /// <summary>
        /// All Pattern: *.smart-web-export.zip.
        /// Every result stands by it self.
        /// Return TRUE only if everything is ok.
        /// </summary>
        /// <param name="sourceFolder">Directory which contains files with pattern: *.smart-web-export.zip</param>
        /// <param name="dataFolder">Directory as import target destanation</param>
        /// <returns></returns>
        public bool ImportSmartCheckWebDownloads(string sourceFolder, string dataFolder)
        {
            // A missing source folder returns false before anything is extracted or imported.
            if (!this.FilesAndFolders.DirectoryExists(sourceFolder))
            {
                return false;
            }

            var sourcePath = new DirectoryInfo(sourceFolder);

            this.UnzipSmartWebDownloads(sourcePath.FullName);

            // Two things must both hold: every imported item must be Ok, and at least one export
            // archive must have been seen. On a fresh instance, a folder with no
            // *.smart-web-export.zip makes HandleWebDownloads return true, yet the overall result
            // is false because isAny stays false.
            return this.HandleWebDownloads(sourceFolder, dataFolder) && this.isAny;
        }

        private bool HandleWebDownloads(string sourceFolder, string dataFolder)
        {
            var smartWebDataFiles = this.FilesAndFolders.GetFiles(new DirectoryInfo(sourceFolder), "*.smart-web-export.zip");

            var databaseService = default(ISmartUtilityDatabaseService);
            var isSuccess = true;
            var importHelper = new ImportStartHelper();

            foreach (var smartWebDataFile in smartWebDataFiles)
            {
                databaseService = databaseService ?? ServiceAggregator.Get<ISmartUtilityDatabaseService>();
                this.isAny = true;

                var res = importHelper.Import(smartWebDataFile.FullName, dataFolder, out DeviceInformation sensor, true);

                // A single result that is not Ok marks the whole run as failed, and the
                // loop still goes on to import the remaining archives.
                foreach (var item in res)
                {
                    if (item.State != LibInternal.Basics.Enumerations.ResultState.Ok)
                    {
                        isSuccess = false;
                    }
                }
            }

            return isSuccess;
        }

        private void UnzipSmartWebDownloads(string sourceFolder)
        {
            var res = this.FilesAndFolders.GetFiles(new DirectoryInfo(sourceFolder), "*.smart-manager-export.zip");

            foreach (var file in res)
            {
                // An archive is deleted only when extraction reports success, so an archive that
                // fails to extract stays in place and is tried again on the next call. Extraction
                // overwrites existing files of the same name.
                if (this.FilesAndFolders.FileExists(file.FullName) &&
                    this.ZipFileHelper.ExtractZipFile(file.FullName, sourceFolder, overwrite: true))
                {
                    this.FilesAndFolders.DeleteFile(file.FullName);
                }
            }
        }
        #endregion

        /// <summary>
        /// The helper is created on first read when nothing was assigned, so assigning one before
        /// the first call replaces the default file and zip access.
        /// </summary>
        internal IFilesAndFolders FilesAndFolders { get => this.filesAndFolders ?? (this.filesAndFolders = new LibInternal.Basics.FileTools.FilesAndFolders()); set => this.filesAndFolders = value; }
        internal IZipFileHelper ZipFileHelper { get => this.zipFileHelper ?? (this.zipFileHelper = new ZipFileHelper()); set => this.zipFileHelper = value; }

        private IFilesAndFolders filesAndFolders;
        private IZipFileHelper zipFileHelper;
        /// <summary>
        /// This flag is set once an export archive is found and is not cleared afterwards. On the
        /// same instance, a later call with an empty folder can therefore still return true.
        /// </summary>
        private bool isAny = false;
    }

}
