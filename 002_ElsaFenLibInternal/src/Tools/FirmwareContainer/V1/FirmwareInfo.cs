using System.Security.AccessControl;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;

namespace ElsaFen.LibInternal.Tools.FirmwareContainer.V1
{
    /// <summary>
    ///     Firmware information
    /// </summary>
    public class FirmwareInfo : FirmwareInfoBase
    {
        /// <summary>
        ///     Default constructor
        /// </summary>
        public FirmwareInfo () : this (SmartProductId.ProductUndefined, string.Empty, string.Empty)
        {
        }

        /// <summary>
        ///     Constructor with some initialisazion data
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="version"></param>
        /// <param name="md5"></param>
        /// <param name="minimumSoftwareVersion"></param>
        /// <param name="databaseVersion"></param>
        public FirmwareInfo (SmartProductId dt, string version, string md5, string minimumSoftwareVersion = null, string databaseVersion = null) : base (dt, version, md5, minimumSoftwareVersion, databaseVersion)
        {
        }

        /// <summary>
        ///     Md5 hash
        /// </summary>
        [XmlIgnore]
        public string Md5Hash
        {
            // Md5Hash is only another name for the base Hash value, so reading or writing either
            // one changes both.
            get { return Hash; }
            set { Hash = value; }
        }
    }
}
