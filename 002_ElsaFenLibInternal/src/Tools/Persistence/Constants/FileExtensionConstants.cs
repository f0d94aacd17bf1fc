/*
 * Names the file extensions used for containers, exports, configurations and other files. Most
 * constants include the leading dot. Extension removes that dot when a bare extension is needed.
 */
namespace ElsaFen.LibInternal.Tools.Persistence.Constants
{
    public class FileExtensionConstants
    {
        /// <summary>
        /// The condition-monitoring extensions, one for each kind of stored data.
        /// </summary>
        public const string ConditionMonitoringTimeSignalExtensionFull           = ".cmts";
        public const string ConditionMonitoringClassificationExtensionFull       = ".cmcd";
        public const string ConditionMonitoringSpectrumExtensionFull             = ".cmspc";
        public const string ConditionMonitoringOrderAnalysisExtensionFull        = ".cmoa";
        public const string ConditionMonitoringTrendExtensionFull                = ".cmtr";

        public const string BinaryExtensionFull = ".bin";
        public const string JsonExtensionFull   = ".json";
        public const string XmlExtensionFull    = ".xml";

        /// <summary>
        /// The names the container writers use for the binary and the XML file of a container.
        /// </summary>
        public const string EXTENSION_BIN = BinaryExtensionFull;
        public const string EXTENSION_XML = XmlExtensionFull;

        /// <summary>
        /// The numbered constants are separate extensions for successive formats of the same data,
        /// not aliases of one another.
        /// </summary>
        public const string SmartConfigurationVersion1ExtensionFull = ".sc1";
        public const string SmartConfigurationVersion2ExtensionFull = ".sc2";
        public const string SmartConfigurationVersion3ExtensionFull = ".sc3";
        public const string SmartConfigurationVersion4ExtensionFull = ".sc4";
        public const string SmartFirmwareVersion1ExtensionFull      = ".sfw1";

        /// <summary>
        /// The .s2c value is the same extension that VhfNames uses for its protobuf container file.
        /// </summary>
        public const string SmartMeasurementDataVersion1ExtensionFull        = ".sd1";
        public const string SmartMeasurementDataVersion2ExtensionFull        = ".sd2";
        public const string SmartMeasurementDataVersion2DetailsExtensionFull = ".s2c";

        public const string SmartFeaturesVersion1ExtensionFull = ".sf1";

        /// <summary>
        /// This has the same value as SmartFeaturesVersion1ExtensionFull, so the extension alone
        /// cannot tell these two files apart.
        /// </summary>
        public const string OSUpdateContainerVersion1 = ".sf1";
        public const string OSUpdateContainerVersion2 = ".sf2";

        public const string SmartLogBookVersion1ExtensionFull = ".sl1";
        public const string SmartLogBookVersion2ExtensionFull = ".sl2";

        public const string SmartTrendDataExtensionFull = ".st1";

        public const string PortableNetworkGraphicsExtionsionFull = ".png";

        public const string RichTextFormatExtensionFull = ".rtf";

        public const string CommaSeparatedValuesExtensionFull = ".csv";

        public const string RemoteSvcImportFileExtensionFull   = ".rsifx";
        public const string EMailReceiveSvcImportFileExtensionFull = ".esifx";

        public const string BearingCacheCompressedExtensionFull = ".bc1";
        public const string BearingCacheExtensionFull           = ".bearing";

        public const string SmartBinaryBlobExtensionFull = ".blob";

        public const string SmartWebDownloadVersion1ExtensionFull           = ".scd1";
        public const string SmartWebDownloadVersion2ExtensionFull           = ".scd2";
        public const string SmartWebDownloadVersion3ExtensionFull           = ".scd3";
        public const string SmartWebDownloadVersion1CompressedExtensionFull = ".gzscd1";

        /// <summary>
        /// This has the same value as ZipArchiveExtensionFull.
        /// </summary>
        public const string SmartWebServiceDownloadCompressedExtensionFull = ".zip";

        public const string SmartUtilityDatabaseExtensionFull = ".db";

        public const string ZipArchiveExtensionFull = ".zip";

        public const string SmartCheckEmailExportDeviceConfigurationExtensionFull = ".scdc";
        public const string SmartCheckEmailExportJobDataExtensionFull             = ".scjd";
        public const string SmartCheckEmailExportTimesignalExtensionFull          = ".scts";
        public const string SmartCheckEmailExportTrendExtensionFull               = ".sctd";
        public const string SmartCheckEmailExportClassificationExtensionFull      = ".sccd";

        /// <summary>
        /// Unlike the other constants, this one has no leading dot. Extension returns it unchanged.
        /// </summary>
        public const string SvgExtension = "svg";

        /// <summary>
        /// Null, empty or whitespace input gives an empty string, and a single leading dot is
        /// removed. For example, ".cmts" gives "cmts", "svg" gives "svg", and "." gives "".
        /// </summary>
        public static string Extension(string extensionFull)
        {
            return string.IsNullOrWhiteSpace(extensionFull) ? string.Empty : extensionFull[0] == '.' ? extensionFull.Substring(1, extensionFull.Length - 1) : extensionFull;
        }
    }
}
