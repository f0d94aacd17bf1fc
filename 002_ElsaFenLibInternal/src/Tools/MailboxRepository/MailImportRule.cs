namespace ElsaFen.LibInternal.Tools.MailboxRepository
{
    using System.Windows.Input;
    using System.Xml.Serialization;
    using ElsaFen.LibInternal.Tools.Settings;
    using ProtoBuf;

    /// <summary>
    ///     Rule for the import of mails, e.g. from Source to Destination.
    /// </summary>
    [ProtoContract]
    public class MailImportRule
    {
        #region private members

        /// <summary>
        ///     Actual state, whether the mails should be deleted.
        /// </summary>
        [ProtoMember(4)]
        private bool deleteImportedMails;

        #endregion

        /// <summary>
        ///     Gets or sets the repository type for the source and destination.
        /// </summary>
        /// <value>
        ///     The repository typ.
        /// </value>
        [ProtoMember(1)]
        public MailboxRepositoryType RepositoryTyp { get; set; }

        /// <summary>
        ///     Gets or sets the source mailbox folder.
        /// </summary>
        /// <value>
        ///     The source mailbox folder.
        /// </value>
        [ProtoMember(2)]
        public string SourceMailboxFolderPath { get; set; }

        /// <summary>
        ///     Gets or sets the destination mailbox folder.
        /// </summary>
        /// <value>
        ///     The destination mailbox folder.
        /// </value>
        [ProtoMember(3)]
        public string DestinationMailboxFolderPath { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether destination mailbox folder not available.
        /// </summary>
        /// <value>
        ///     <c>true</c> if destination mailbox folder not available; otherwise, <c>false</c>.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        public bool DestinationNotAvailable { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether source mailbox folder not available.
        /// </summary>
        /// <value>
        ///     <c>true</c> if source mailbox folder not available; otherwise, <c>false</c>.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        public bool SourceNotAvailable { get; set; }

        /// <summary>
        ///     Gets or sets a value indicating whether to delete imported emails.
        /// </summary>
        /// <value>
        ///     <c>true</c> if the imported emails should be deleted; otherwise, <c>false</c>.
        /// </value>
        public bool DeleteImportedMails
        {
            // This property carries no ProtoMember; it is persisted through the backing field, as
            // member 4.
            get { return deleteImportedMails; }
            set
            {
                // The field is written before the command runs, so the command reads the new
                // value. Setting the field directly, as protobuf deserialization does, does not
                // run the command.
                deleteImportedMails = value;

                // The command receives null as its parameter and is skipped when none is set.
                DeleteSelectionChangedCommand?.Execute(null);
            }
        }

        #region GUI

        /// <summary>
        ///     Gets or sets the set source mailbox folder command.
        /// </summary>
        /// <value>
        ///     The set source mailbox folder command.
        /// </value>
        [XmlIgnore][ProtoIgnore]
        public ICommand SetSourceMailboxFolderCommand { get; set; }

        /// <summary>
        ///     Gets or sets the set destination mailbox folder command.
        /// </summary>
        /// <value>
        ///     The set destination mailbox folder command.
        /// </value>
        [XmlIgnore][ProtoIgnore]
        public ICommand SetDestinationMailboxFolderCommand { get; set; }

        /// <summary>
        ///     Gets or sets the set database mail folder command.
        /// </summary>
        /// <value>
        ///     The set database mail folder command.
        /// </value>
        [XmlIgnore][ProtoIgnore]
        public ICommand SetDatabaseMailFolderCommand { get; set; }

        /// <summary>
        ///     Gets or sets the delete selection changed command.
        /// </summary>
        /// <value>
        ///     The delete selection changed command.
        /// </value>
        [XmlIgnore][ProtoIgnore]
        public ICommand DeleteSelectionChangedCommand { get; set; }

        /// <summary>
        ///     Gets or sets the delete me command.
        /// </summary>
        /// <value>
        ///     The delete me command.
        /// </value>
        [XmlIgnore][ProtoIgnore]
        public ICommand DeleteMe { get; set; }

        /// <summary>
        ///     Settings for EmailTypeHandling and Database and Folder.
        /// </summary>
        [XmlIgnore][ProtoIgnore]
        public DatabaseSettingsContent DatabaseEmailSettingsContent { get; }

        /// <summary>
        ///     The Database selected by the user.
        /// </summary>
        [ProtoMember(5)]
        public string SelectedDatabaseEmail { get; set; }

        /// <summary>
        ///     The list of searchable directories.
        /// </summary>
        [ProtoMember(6)]
        public DirectoryList ListDatabaseSelected { get; set; }

        /// <summary>
        ///     An object to display errors.
        /// </summary>
        [XmlIgnore][ProtoIgnore]
        public ErrorObject ErrorObject { get; set; }


        /// <summary>
        ///     Gets or sets the test connection success.
        /// </summary>
        [XmlIgnore][ProtoIgnore]
        public string TestConnectionSuccess { get; set; }

        #endregion // GUI
    }
}
