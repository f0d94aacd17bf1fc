namespace ElsaFen.LibInternal.Basics.Interfaces.Vhf
{
  /// <summary>
  /// A service class for the VHF Device Info Folder scanner.
  /// </summary>
  public interface IVhfDeviceInfoFolderScannerService
  {
    /// <summary>
    /// Gets or sets the folder.
    /// </summary>
    string Folder { get; set; }

    /// <summary>
    /// Gets or sets the error message.
    /// </summary>
    /// <value>
    /// The error message.
    /// </value>
    string ErrorMessage { get; set; }

    /// <summary>
    /// Scans this instance.
    /// </summary>
    bool Scan(bool deleteFilesAfterImport);

    /// <summary>
    /// Scans the specified destination folder.
    /// </summary>
    bool Scan(string destinationFolder, bool deleteFilesAfterImport);

    /// <summary>
    /// Deletes the VHF folder.
    /// </summary>
    bool DeleteVhfFolder();
  }
}
