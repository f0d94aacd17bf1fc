/*
 * Fixed file and folder names: two device info file names, the VHF folder name, and container
 * files that share the base name Signals but differ in extension.
 */
namespace ElsaFen.LibInternal.Tools.Persistence.Constants
{
    public class VhfNames
    {
        public const string SuvDeviceInfoFileName = "Device.suvinfo";
        public const string OldVhfDeviceInfoFileName = "Device.vhfinfo";
        public const string VhfFolderName = "VHF";
        public const string ContainerNameSignals = "Signals.sd2";
        public const string ContainerNameJobData = "Signals.s2a";
        public const string ContainerNameCharacValue = "Signals.s2b";
        /// <summary>
        /// Its .s2c extension matches SmartMeasurementDataVersion2DetailsExtensionFull.
        /// </summary>
        public const string ProtobufContainerName = "Signals.s2c";
        public const string ContainerNameCharacValueMap = "Signals.s2d";
    }
}
