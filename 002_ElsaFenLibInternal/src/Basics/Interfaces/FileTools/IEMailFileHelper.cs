using System.Collections.Generic;
using System.IO;

namespace ElsaFen.LibInternal.Basics.Interfaces.FileTools
{
  /// <summary>
  /// Splitting and joining large files so they fit into several mail attachments.
  /// </summary>
  public interface IEMailFileHelper
  {
    /// <summary>
    /// Combines a list of files to a single file
    /// </summary>
    /// <param name="sourceFiles">List of source file names</param>
    /// <param name="destFileName">Complete file name for the destination file</param>
    /// <returns>Count of Files Conatenated in the List</returns>
    int Concatenate(List<FileInfo> sourceFiles, string destFileName);
    /// <summary>
    /// Gets the Extention to split Files
    /// </summary>
    /// <param name="current">Current File Number</param>
    /// <param name="outOff">Total Amount of current Target Files</param>
    /// <returns>Extention as String</returns>
    string DefaultSplitExtension(long current, long outOff);
    /// <summary>
    /// Gets the Format string to split Files
    /// </summary>
    /// <param name="width">Lenght of the String</param>
    /// <returns>Format String as String</returns>
    string DefaultSplitFormatString(long width);
    /// <summary>
    /// Gets the extension the file had before splitting: name.dat.001-008 (-> ".dat")
    /// </summary>
    string GetOriginalExtension(FileInfo splittedFileInfo);
    /// <summary>
    /// Unsplits the given splitted file Info by combining all parts in the same folder with the same base name, using the file name without extension as name for the new file
    /// </summary>
    /// <returns>Number of files concatenated to the target file</returns>
    int UnSplitFiles(FileInfo firstFileInfo, string destFolderName);
    /// <summary>
    /// Splits a List of files into chunks of a specific size thus enabling us to send multiple Emails with large attachments
    /// </summary>
    /// <param name="files">The Files to be split</param>
    /// <param name="size">The maximum size of each split file</param>
    /// <param name="destBaseFolderName">The base destination folder name for the new subfolders</param>
    /// <param name="startIndex">If negative acts like SplitFile, creating no new subfolders</param>
    /// <returns>A list of FileInfos for each split part</returns>
    List<FileInfo> SplitFiles(List<FileInfo> files, int size, string destBaseFolderName, int startIndex);
    /// <summary>
    /// Splits a file info into chunks of a specific size thus enabling us to send multiple Emails with large attachments
    /// </summary>
    /// <param name="fileInfo">The File to be split</param>
    /// <param name="size">The maximum size of each split file</param>
    /// <param name="destFolderName">The name of the folder to store the files in. If null or empty destination folder - equals folder of source file </param>
    /// <returns>A list of FileInfos for each split part</returns>
    List<FileInfo> SplitFile(FileInfo fileInfo, int size, string destFolderName);
    /// <summary>
    /// Checks if the file is likely a split file part of the form "name.ext.001-008"
    /// </summary>
    /// <param name="pattern">Either null for automatic generation or a user-defined regex pattern to use for verification</param>
    /// <returns>Whether or not the file is a splitted file</returns>
    bool IsPartOfSplittedSequence(FileInfo fileInfo, string pattern);
    /// <summary>
    /// Get the total amount of part files the specified file would be split into (eg 10M.000000000001-008 -> 8)
    /// </summary>
    int TotalSplitterCount(FileInfo fileInfo);
    /// <summary>
    /// Gets the complete extension of a split file: name.dat.001-008 -> ".dat.001-008"
    /// </summary>
    string GetCombinedExtension(FileInfo splittedFileInfo);
    /// <summary>
    /// Gets the distinct combined extensions of the given split files
    /// </summary>
    List<string> GetCombinedExtensions(List<FileInfo> splittedFileInfos);
    /// <summary>
    /// Compare a file with another
    /// </summary>
    /// <param name="file1">full file path of the first file</param>
    /// <param name="file2">full file path of the second file</param>
    /// <returns>Files are equal yes/no</returns>
    bool FileCompare(string file1, string file2);
  }
}
