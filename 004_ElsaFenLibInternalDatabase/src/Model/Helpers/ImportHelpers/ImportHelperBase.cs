using System;
using System.Collections.Generic;
using System.IO;
using ElsaFen.LibInternal.Basics.Cryptography;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.Generic;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.Database;
using ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers.Base;

namespace ElsaFen.LibInternal.Database.Model.Helpers.ImportHelpers
{
    /// <summary>
    /// Base of the importers of one kind of file: they write through the import factory helper,
    /// which holds the destination database and makes the import incidents.
    /// </summary>
    public abstract class ImportHelperBase : IImportHelper
    {
        private IImportFactoryHelper helperFactory;

        /// <inheritdoc />
        public List<string> ImportedFiles { get; } = new List<string>();

        /// <inheritdoc />
        public List<string> NotImportedFiles { get; } = new List<string>();

        /// <inheritdoc />
        public bool RefreshFileList { get; protected set; }

        /// <summary>
        /// Holds the destination database, makes the import incidents and imports a device's
        /// database.
        /// </summary>
        public IImportFactoryHelper HelperFactory
        {
            get => helperFactory ?? (helperFactory = new ImportFactoryHelper());
            set => helperFactory = value;
        }

        /// <inheritdoc />
        public abstract ResultsList ImportType(SortedDictionary<string, List<FileInfo>> filesDictionary, ImportDataType importType, out Guid? importIncidentGuid, Guid? currentUser, bool automatic, IDataManagementService service, Tuple<IDictionary<string, MemoryStream>, string> sourceData, EventHandler<DeviceArgs> onDeviceInformationLoaded, EventHandler onBinaryFileWritten, CryptedString secret);
    }
}
