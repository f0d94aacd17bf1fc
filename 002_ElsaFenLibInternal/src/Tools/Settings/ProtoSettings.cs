/*
 * Root object of the user's application settings, serialized with protobuf-net, with property
 * change support from NotifyPropertyChangedBase. Each option group lives in a private field that
 * carries a ProtoMember tag. Each option property fills a null field with a new default object on
 * first read, so a fresh instance, one from the parameterless constructor and one read from data
 * lacking a member all give non-null groups. IsFirstStart reads the communication and UDP groups
 * to judge whether this is a first start.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Communication;
using ElsaFen.LibInternal.Basics.Communication.SmartProduct;
using ElsaFen.LibInternal.Basics.Helpers;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Tools.Settings.Interfaces;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    ///     Benutzerbezogene Applikationseinstellungen. <para />
    ///     Hinweis: Datenspeicherung mit ProtoBuf-Serialisierung.
    /// </summary>
    [ProtoContract]
    public class ProtoSettings : NotifyPropertyChangedBase, IProtoSettings
    {
        #region Constructors

        /// <summary>
        /// Chains to the init false path, so nothing is created up front. Members missing from
        /// deserialized data are therefore supplied only by the lazy getters.
        /// </summary>
        public ProtoSettings()
            : this(false)
        {
        }

        public ProtoSettings(bool init)
        {
            // FirmwareUpdateOptions and UdpCommunicationOptions are not created here; their
            // getters create them on first read.
            if (init)
            {
                CheckForUpdatesOptions = new CheckForUpdatesOptions(true);
                CultureOptions = new CultureOptions(true);
                AnalyseOptions = new AnalyseOptions(true);
                CommunicationSettings = new CommunicationSettings(true);
                // Assigning through the property raises the SmartCheckOptions change notification
                // already during construction.
                SmartCheckOptions = new SmartCheckOptions(true);
                ConnectionStrings = new List<ConnectionStringsData>();
                ImportExportOptions = new ImportExportOptions(true);
                BearingOptions = new BearingOptions(true);
                // Uses the parameterless SuCommunicationOptions constructor, whereas the getter's
                // fallback uses the constructor taking true.
                SuCommunicationOptions = new SuCommunicationOptions();
                DatabaseOptions = new DatabaseOptions(true);
                guiOptions = new GuiOptions(true);
                reportOptions = new ReportOptions(true);
                searchRangeOptions = new List<SearchRangeOptions>();
                ServiceToolSettings = new ServiceToolSettings();
                mailSettings = new EMailSettings();
            }
        }

        #endregion Constructors

        #region Public Members

        /// <summary>
        /// The setters accept null, and the next read replaces it with a new default object. Code
        /// that kept a reference to the earlier group is then no longer looking at the stored one.
        /// </summary>
        public AnalyseOptions AnalyseOptions
        {
            get { return analyseOptions ?? (analyseOptions = new AnalyseOptions(true)); }
            set { analyseOptions = value; }
        }

        public BearingOptions BearingOptions
        {
            get { return bearingOptions ?? (bearingOptions = new BearingOptions(true)); }
            set { bearingOptions = value; }
        }

        public CheckForUpdatesOptions CheckForUpdatesOptions
        {
            get { return checkForUpdatesOptions ?? (checkForUpdatesOptions = new CheckForUpdatesOptions(true)); }
            set { checkForUpdatesOptions = value; }
        }

        public CommunicationSettings CommunicationSettings
        {
            get { return communicationSettings ?? (communicationSettings = new CommunicationSettings(true)); }
            set { communicationSettings = value; }
        }

        public List<ConnectionStringsData> ConnectionStrings
        {
            get { return connectionStrings ?? (connectionStrings = new List<ConnectionStringsData>()); }
            set { connectionStrings = value; }
        }

        /// <summary>
        ///     Kulturspezifische Einstellungen.
        /// </summary>
        public CultureOptions CultureOptions
        {
            get { return cultureOptions ?? (cultureOptions = new CultureOptions(true)); }
            set { cultureOptions = value; }
        }

        public DatabaseOptions DatabaseOptions
        {
            get { return databaseOptions ?? (databaseOptions = new DatabaseOptions(true)); }
            set { databaseOptions = value; }
        }

        public FirmwareUpdateOptions FirmwareUpdateOptions
        {
            get { return firmwareUpdateOptions ?? (firmwareUpdateOptions = new FirmwareUpdateOptions(true)); }
            set { firmwareUpdateOptions = value; }
        }

        public GuiOptions GuiOptions
        {
            get { return guiOptions ?? (guiOptions = new GuiOptions(true)); }
            set { guiOptions = value; }
        }

        public ImportExportOptions ImportExportOptions
        {
            get { return importExportOptions ?? (importExportOptions = new ImportExportOptions(true)); }
            set { importExportOptions = value; }
        }

        public ReportOptions ReportOptions
        {
            get { return reportOptions ?? (reportOptions = new ReportOptions(true)); }
            set { reportOptions = value; }
        }

        public List<SearchRangeOptions> SearchRangeOptions
        {
            get { return searchRangeOptions ?? (searchRangeOptions = new List<SearchRangeOptions>()); }
            set { searchRangeOptions = value; }
        }

        public ServiceToolSettings ServiceToolSettings
        {
            get { return serviceToolSettings ?? (serviceToolSettings = new ServiceToolSettings()); }
            set { serviceToolSettings = value; }
        }

        public SmartCheckOptions SmartCheckOptions
        {
            get { return smartCheckOptions ?? (smartCheckOptions = new SmartCheckOptions(true)); }
            // Only this setter raises a notification. Replacing any other group raises no change
            // event, so bindings to those properties do not see the new object.
            set
            {
                smartCheckOptions = value;
                RaisePropertyChanged("SmartCheckOptions", true);
            }
        }

        public SuCommunicationOptions SuCommunicationOptions
        {
            // The backing field's name differs from the property's; the stored data identifies it
            // by tag 12, not by name.
            get { return smartUltilCommunicationOptions ?? (smartUltilCommunicationOptions = new SuCommunicationOptions(true)); }
            set { smartUltilCommunicationOptions = value; }
        }

        public UdpCommunicationOptions UdpCommunicationOptions
        {
            get
            {
                return udpCommunicationOptions ?? (udpCommunicationOptions = new UdpCommunicationOptions(true));
            }
            set { udpCommunicationOptions = value; }
        }

        public EMailSettings MailSettings
        {
            get { return mailSettings ?? (mailSettings = new EMailSettings()); }
            set { mailSettings = value; }
        }

        /// <summary>
        ///     Beurteilt ob die Applikation zum ersten Mal gestartet wird.
        /// </summary>
        /// <returns> Wert, der anzeigt, ob die Anwendung zum ersten Mal gestartet wurde. </returns>
        public bool IsFirstStart()
        {
            // Wenn keine Standardverzeichnisse für die Konfiguration bzw. Daten gefunden wurden, müssen die Standardverzeichnisse gesetzt werden.
            if (string.IsNullOrEmpty(SuCommunicationOptions.LastSelectedConfigDirectories.FirstItem())
                && string.IsNullOrEmpty(SuCommunicationOptions.LastSelectedDataDirectories.FirstItem()))
            {
                // This early result needs both first entries to be empty. If either directory is
                // set, the UDP ports decide.
                return true;
            }

            // Reading SuCommunicationOptions above and UdpCommunicationOptions here creates those
            // groups if they were null. A port with a value always gives a non-empty string, so
            // these strings only record whether each port is set.
            var configureListenPortStr = UdpCommunicationOptions.ConfigureListenPort.HasValue
                                                    ? UdpCommunicationOptions.ConfigureListenPort.ToString()
                                                    : string.Empty;
            var queryListenPortStr = UdpCommunicationOptions.QueryListenPort.HasValue
                                                    ? UdpCommunicationOptions.QueryListenPort.ToString()
                                                    : string.Empty;

            // Example: a configuration directory is set, ConfigureListenPort has a value and
            // QueryListenPort is null, so the result is true. With both ports set, the result is
            // false.
            return configureListenPortStr == string.Empty
                   || queryListenPortStr == string.Empty;
        }

        #endregion Public Members

        #region Non Public Members

        /// <summary>
        /// The ProtoMember numbers, not the field names or their order, identify each value in
        /// stored settings. Renumbering or reusing a number makes existing data load into the wrong
        /// member or get lost.
        /// </summary>
        [ProtoMember(3)] private AnalyseOptions analyseOptions;

        [ProtoMember(11)] private BearingOptions bearingOptions;

        [ProtoMember(1)] private CheckForUpdatesOptions checkForUpdatesOptions;

        [ProtoMember(5)] private CommunicationSettings communicationSettings;

        [ProtoMember(8)] private List<ConnectionStringsData> connectionStrings;

        [ProtoMember(2)] private CultureOptions cultureOptions;

        [ProtoMember(17)] private DatabaseOptions databaseOptions;

        [ProtoMember(4)] private FirmwareUpdateOptions firmwareUpdateOptions;

        [ProtoMember(13)] private GuiOptions guiOptions;

        [ProtoMember(10)] private ImportExportOptions importExportOptions;

        [ProtoMember(14)] private ReportOptions reportOptions;

        [ProtoMember(15)] private List<SearchRangeOptions> searchRangeOptions;

        [ProtoMember(16)] private ServiceToolSettings serviceToolSettings;

        [ProtoMember(7)] private SmartCheckOptions smartCheckOptions;

        [ProtoMember(12)] private SuCommunicationOptions smartUltilCommunicationOptions;

        [ProtoMember(6)] private UdpCommunicationOptions udpCommunicationOptions;
        /// <summary>
        /// MailSettings holds the highest tag, 18. A new member needs a tag that no field here
        /// uses.
        /// </summary>
        [ProtoMember(18)] private EMailSettings mailSettings;

        #endregion Non Public Members
    }
}
