/*
 * Stores export settings for protobuf-net: recent export directories, a config path, list-view
 * settings for the export wizard, a measurement count and the last binary and text choices. The
 * getters of the reference and nullable members fill a null field with a default on first read, so
 * they never return null.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    [ProtoContract]
    public class ExportOptionsData
    {
        #region Constructors

        public ExportOptionsData()
        {
        }

        public ExportOptionsData(bool init)
        {
            // The parameterless path, which protobuf-net also uses by default, leaves
            // ExportMeasurementCount at 0 and both flags false. Only init true sets 10 and true.
            if (!init)
            {
                return;
            }

            ExportMeasurementCount = 10;
            AllowSaveDirectory = true;
            IsDefault = true;
            configDir = string.Empty;
            Directories = new DirectoryList();
        }

        #endregion Constructors

        #region Public Members

        [ProtoMember(3)]
        public bool AllowSaveDirectory { get; set; }

        public string ConfigDir
        {
            get { return configDir ?? (configDir = string.Empty); }
            set { configDir = value; }
        }

        public DirectoryList Directories
        {
            get { return directories ?? (directories = new DirectoryList()); }
            set { directories = value; }
        }

        public WelsavoObjectListViewSerializableSettings ExportDataWizardSettings
        {
            get { return exportWizardSettings ?? (exportWizardSettings = new WelsavoObjectListViewSerializableSettings()); }
            set { exportWizardSettings = value; }
        }

        /// <summary>
        ///     Anzahl Messung für die auch ein Export von Rohdaten typisch ist.
        /// </summary>
        [ProtoMember(6)]
        public int ExportMeasurementCount { get; set; }

        [ProtoMember(4)]
        public bool IsDefault { get; set; }

        public bool? LastStateExportBinary
        {
            // A null value, whether set or never stored, reads as true and is written back.
            // LastStateExportText does the same with false.
            get { return lastStateExportBinary ?? (lastStateExportBinary = true); }
            set { lastStateExportBinary = value; }
        }

        public bool? LastStateExportText
        {
            get { return lastStateExportText ?? (lastStateExportText = false); }
            set { lastStateExportText = value; }
        }

        #endregion Public Members

        #region Non Public Members

        /// <summary>
        /// The ProtoMember tags sit on these fields, so the serializer bypasses the lazy getters,
        /// and a member that was never read is written as absent.
        /// </summary>
        [ProtoMember(2)] private string configDir;
        [ProtoMember(1)] private DirectoryList directories;
        [ProtoMember(5)] private WelsavoObjectListViewSerializableSettings exportWizardSettings;
        [ProtoMember(7)] private bool? lastStateExportBinary;
        [ProtoMember(8)] private bool? lastStateExportText;

        #endregion Non Public Members
    }
}
