namespace ElsaFen.LibInternal.Tools.Settings
{
    using System.Linq;
    using ProtoBuf;
    using ElsaFen.LibInternal.Basics.FileTools;

    /// <summary>
    /// object which stores the serializer settings from the communication ui
    /// </summary>
    [ProtoContract]
    public class SuCommunicationOptions
    {
        #region Private Fields

        /// <summary>
        /// Protobuf field numbers are tied to stored files and must not be changed or reused. The
        /// single-path fields use 7 to 9, and the list fields use 1 and 3 to 6.
        /// </summary>
        [ProtoMember(7)]
        private string lastSelectedConfigDirectory;
        [ProtoMember(8)]
        private string lastSelectedDataDirectory;
        [ProtoMember(9)]
        private string lastSelectedExportDirectory;
        [ProtoMember(1)]
        private DirectoryList lastSelectedConfigDirectories;
        [ProtoMember(3)]
        private DirectoryList lastSelectedDataDirectories;
        [ProtoMember(4)]
        private DirectoryList lastSelectedFirmwareFiles;
        [ProtoMember(6)]
        private DirectoryList lastSelectedExportDirectories;
        [ProtoMember(5)]
        private DirectoryList lastSelectedConfigFiles;
        [ProtoMember(2)]
        private WelsavoObjectListViewSerializableSettings selectSensorListViewSettings;
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="SuCommunicationOptions"/> class.
        /// Only for serialization intialization
        /// </summary>
        public SuCommunicationOptions()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuCommunicationOptions"/> class.
        /// </summary>
        /// <param name="init">if set to <c>true</c> then all fields are initialized with default values.</param>
        public SuCommunicationOptions(bool init)
        {
            if (init)
            {
                // Reads Settings.Instance.Proto, so building this with init while Proto is still
                // loading re-enters the lazy load. The defaults are copied from AnalyseOptions.
                this.LastSelectedConfigDirectories = new DirectoryList(Settings.Instance.Proto.AnalyseOptions.DefaultConfigDirectories, true);
                this.LastSelectedDataDirectories = new DirectoryList(Settings.Instance.Proto.AnalyseOptions.DefaultDataDirectories, true);
                this.LastSelectedFirmwareFiles = new DirectoryList();
                this.LastSelectedExportDirectories = new DirectoryList
                {
                    ConfigDirHelper.DefaultExportDirectory
                };
                // This repeats the assignment just above; the net result is one list holding only
                // the default export directory.
                this.LastSelectedExportDirectories = new DirectoryList
                {
                    ConfigDirHelper.DefaultExportDirectory
                };
                // Writes the backing field of LastSelectedConfig directly. There is no property
                // named LastSelectedConfigFiles.
                this.lastSelectedConfigFiles = new DirectoryList();
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// Gets or sets the last selected config files.
        /// </summary>
        public DirectoryList LastSelectedConfig
        {
            get
            {
                // The list getters never return null. A missing field, for example from an older
                // file, is replaced with an empty list on first read.
                return this.lastSelectedConfigFiles ?? (this.lastSelectedConfigFiles = new DirectoryList());
            }
            set
            {
                this.lastSelectedConfigFiles = value;
            }
        }

        /// <summary>
        /// Gets or sets the last selected config directories.
        /// </summary>
        public DirectoryList LastSelectedConfigDirectories
        {
            get
            {
                return this.lastSelectedConfigDirectories ?? (this.lastSelectedConfigDirectories = new DirectoryList());
            }
            set
            {
                this.lastSelectedConfigDirectories = value;
            }
        }

        /// <summary>
        /// Gets or sets the last selected config directory.
        /// </summary>
        public string LastSelectedConfigDirectory
        {
            get
            {
                // The single-path properties have no default and can return null.
                return this.lastSelectedConfigDirectory;
            }

            set
            {
                this.lastSelectedConfigDirectory = value;
            }
        }
        /// <summary>
        /// Gets or sets the last selected data directories.
        /// </summary>
        public DirectoryList LastSelectedDataDirectories
        {
            get
            {
                return this.lastSelectedDataDirectories ?? (this.lastSelectedDataDirectories = new DirectoryList());
            }
            set
            {
                this.lastSelectedDataDirectories = value;
            }
        }
        /// <summary>
        /// Gets or sets the last selected data directory.
        /// </summary>
        public string LastSelectedDataDirectory
        {
            get
            {
                return this.lastSelectedDataDirectory;
            }

            set
            {
                this.lastSelectedDataDirectory = value;
            }
        }
        /// <summary>
        /// Gets or sets the last selected export directories.
        /// </summary>
        public DirectoryList LastSelectedExportDirectories
        {
            get
            {
                return this.lastSelectedExportDirectories ?? (this.lastSelectedExportDirectories = new DirectoryList());
            }
            set
            {
                this.lastSelectedExportDirectories = value;
            }
        }
        /// <summary>
        /// Gets or sets the last selected export directory.
        /// </summary>
        public string LastSelectedExportDirectory
        {
            get
            {
                return this.lastSelectedExportDirectory;
            }

            set
            {
                this.lastSelectedExportDirectory = value;
            }
        }

        /// <summary>
        /// Gets or sets the last selected firmware files.
        /// </summary>
        public DirectoryList LastSelectedFirmwareFiles
        {
            get
            {
                return this.lastSelectedFirmwareFiles ?? (this.lastSelectedFirmwareFiles = new DirectoryList());
            }
            set
            {
                this.lastSelectedFirmwareFiles = value;
            }
        }
        /// <summary>
        /// Gets or sets the select sensor list view settings.
        /// </summary>
        public WelsavoObjectListViewSerializableSettings SelectSensorListViewSettings
        {
            get
            {
                return this.selectSensorListViewSettings ?? (this.selectSensorListViewSettings = new WelsavoObjectListViewSerializableSettings());
            }

            set
            {
                this.selectSensorListViewSettings = value;
            }
        }
        #endregion
    }
}
