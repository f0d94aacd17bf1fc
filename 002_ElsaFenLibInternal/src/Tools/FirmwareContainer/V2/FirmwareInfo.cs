/*
 * Firmware information whose XML root is in a fixed namespace; the constructors pass all values to
 * FirmwareInfoBase.
 */
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer.V2
{
    /// <summary>
    /// Kept equal to the Namespace property's value.
    /// </summary>
    [XmlRoot (Namespace = "http://firmware.example/2016/01/firmware")]
    public class FirmwareInfo : FirmwareInfoBase
    {
        /// <summary>
        /// Parameterless constructor for XmlSerializer, starting from an undefined product with
        /// empty version and hash.
        /// </summary>
        public FirmwareInfo () : this (SmartProductId.ProductUndefined, string.Empty, string.Empty, null, null)
        {
        }

        public FirmwareInfo (SmartProductId dt, string version, string hash, string minimumSoftwareVersion = null, string databaseVersion = null) : base (dt, version, hash, minimumSoftwareVersion, databaseVersion)
        {
        }

        /// <summary>
        /// The namespace of the XmlRoot above, also used for the header's own XML.
        /// </summary>
        protected override System.Xml.Linq.XNamespace Namespace => "http://firmware.example/2016/01/firmware";

        /// <summary>
        /// Not set by the constructors; null until assigned.
        /// </summary>
        public string MinimumDatabaseVersion { get; set; }
        public string MinimumFirmwareVersion { get; set; }
        public string MinimumMaintenanceVersion { get; set; }
    }
}
