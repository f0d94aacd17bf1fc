/*
 * Keeps firmware update choices: a DirectoryList of recently selected firmware files and a summary
 * page's column widths by key. protobuf-net stores both through their private fields, and each
 * getter creates an empty collection whenever its field is null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Settings
{
    /// <summary>
    ///     Settings for the Firmware-Upgrade.
    /// </summary>
    [ProtoContract]
    public class FirmwareUpdateOptions
    {
        [ProtoMember(1)] private DirectoryList lastSelectedFirmwareFiles;
        [ProtoMember(2)] private Dictionary<string, double> summaryPageColumnWidths;

        public FirmwareUpdateOptions()
        {
        }

        /// <summary>
        /// Init. Properties.
        /// </summary>
        /// <param name="init">Ob Properties instantiiert werden.</param>
        public FirmwareUpdateOptions(bool init)
        {
            if (init)
            {
                LastSelectedFirmwareFiles = new DirectoryList();
                SummaryPageColumnWidths = new Dictionary<string, double>();
            }
        }

        public DirectoryList LastSelectedFirmwareFiles
        {
            get
            {
                return lastSelectedFirmwareFiles ?? (lastSelectedFirmwareFiles = new DirectoryList());
            }
            set { lastSelectedFirmwareFiles = value; }
        }

        /// <summary>
        /// XmlSerializer cannot handle Dictionary, so this property is left out of XML output,
        /// while protobuf-net still stores it through the field.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, double> SummaryPageColumnWidths
        {
            get { return summaryPageColumnWidths ?? (summaryPageColumnWidths = new Dictionary<string, double>()); }
            set { summaryPageColumnWidths = value; }
        }
    }
}
