using ElsaFen.LibInternal.NhBusinessEntities.ReadWriteTypes;
using ElsaFen.LibInternal.Tools.Persistence.Constants;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.Writers
{
    /// <summary>
    /// Writes a device's configuration (with features, structure and templates) as its XML in a
    /// configuration file of version 3: under the name that the given path ends in when it ends in
    /// ".sc3", else e.g. "20240301_120000000_NhConfigurationSaveType.sc3".
    /// </summary>
    public class NhConfigurationSaveTypeWriter : NhContainerWriterBase<NhConfigurationSaveType>
    {
        public override string CreateFileNameOfCompressedContainer(NhConfigurationSaveType data)
        {
            var name = FileNameFromPath(new[] { FileExtensionConstants.SmartConfigurationVersion3ExtensionFull });
            return string.IsNullOrEmpty(name)
                ? $"{FilesAndFolders.GetFilenameTimeStamp(System.DateTime.UtcNow)}_{data.GetType().Name}.{FileExtensionConstants.Extension(FileExtensionConstants.SmartConfigurationVersion3ExtensionFull)}"
                : name;
        }
    }
}
