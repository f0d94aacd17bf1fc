/*
 * Pairs the imported directories list with the export options for protobuf-net.
 */
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class ImportExportOptions
    {
        #region Constructors

        public ImportExportOptions()
        {
        }

        /// <summary>
        /// Only init true creates both members. They are auto-properties with no lazy fallback, so
        /// otherwise they stay null until assigned.
        /// </summary>
        public ImportExportOptions(bool init)
        {
            if (init)
            {
                ImportedDirectories = new DirectoryList();
                ExportOptions = new ExportOptionsData(true);
            }
        }

        #endregion Constructors

        #region Public Members

        [ProtoMember(2)]
        public ExportOptionsData ExportOptions { get; set; }

        [ProtoMember(1)]
        public DirectoryList ImportedDirectories { get; set; }

        #endregion Public Members
    }
}
