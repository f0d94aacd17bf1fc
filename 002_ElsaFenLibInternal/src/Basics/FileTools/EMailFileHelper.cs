/*
 * Splits files into numbered parts for mailing and joins them back. A part's name is the full
 * source name plus a suffix ".NN-TT", with both numbers zero-padded to the digit count of the
 * total. DefaultSplitFormatString builds that pattern and DefaultSplitExtension fills it in.
 * SplitFile writes the parts, and SplitFiles applies it to each file larger than size, copying
 * smaller ones, into numbered subfolders. UnSplitFiles rebuilds every part name from the first
 * part's total and hands them to Concatenate; the other methods parse the suffix back out or
 * compare two files byte by byte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ElsaFen.LibInternal.Basics.Interfaces.FileTools;

namespace ElsaFen.LibInternal.Basics.FileTools
{
  public class EMailFileHelper : IEMailFileHelper
  {
    /// <summary>
    /// Appends the sources in list order into a newly created or truncated destination and returns
    /// how many sources were copied.
    /// </summary>
    public int Concatenate(List<FileInfo> sourceFiles, string destFileName)
    {
      int anz = 0;
      using(FileStream stream = new FileStream(destFileName, FileMode.Create, FileAccess.Write))
      {
        foreach(FileInfo file in sourceFiles)
        {
          using(FileStream fs = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
          {
            // The buffer is the smaller of the file length and 10 MiB; an empty source gives a
            // zero-length buffer and skips the copy loop.
            int bufferSize = (int)Math.Min(fs.Length, 1024 * 1024 * 10);
            byte[] buffer = new byte[bufferSize];
            while(fs.Position < fs.Length)
            {
              int read = fs.Read(buffer, 0, bufferSize);
              stream.Write(buffer, 0, read);
            }
            stream.Flush();
          }
          anz++;
        }
        stream.Flush();
      }
      return anz;
    }

    /// <summary>
    /// Both numbers pad to the total's digit count, so part 3 of 12 gives ".03-12".
    /// </summary>
    public string DefaultSplitExtension(long current, long outOff)
    {
      int width = outOff.ToString().Length;
      // Can not use expression in format string, so the calculated width number is appended as string
      return string.Format("." + DefaultSplitFormatString(width), current, outOff);
    }

    public string DefaultSplitFormatString(long width)
    {
      // Doubled braces stay literal, so width 2 yields "{0:D2}-{1:D2}".
      return string.Format("{{0:D{0}}}-{{1:D{0}}}", width);
    }

    public int UnSplitFiles(FileInfo firstFileInfo, string destFolderName)
    {
      if(firstFileInfo == null)
        return 0;  //No Files to combine here

      var start = firstFileInfo.DirectoryName;
      // A relative destination is resolved against the first part's folder.
      destFolderName = string.IsNullOrEmpty(destFolderName) ? start : FilesAndFolders.GetAbsolutePath(start, destFolderName);
      if(destFolderName != null)
      {
        if(!Directory.Exists(destFolderName))
          Directory.CreateDirectory(destFolderName);
      }
      // Strips the split suffix, so data.dat.03-12 gives the base name data.dat.
      var baseName = firstFileInfo.Name.Replace(firstFileInfo.Extension, string.Empty);
      // The total is the text after the first '-' in the extension, so ".03-12" yields 12; an
      // extension without '-' throws here.
      int total = (int)Convert.ToUInt32(firstFileInfo.Extension.Split(new[] { '-' }, 2)[1]);
      int numFile = 0;
      List<FileInfo> fileInfos = new List<FileInfo>();
      while(numFile < total)
      {
        numFile++;
        // Part names are rebuilt in the first part's folder, not the destination, so all parts
        // must sit beside the first one.
        string file = $"{start}\\{baseName}{DefaultSplitExtension(numFile, total)}";
        fileInfos.Add(new FileInfo(file)); //SplitFile returns a List of splitted Files
      }
      return Concatenate(fileInfos, destFolderName + "\\" + baseName); //So we can use Concatenate to rebuild the File
    }

    public List<FileInfo> SplitFiles(List<FileInfo> files, int size, string destBaseFolderName, int startIndex)
    {
      int startVal = startIndex;
      var fileInfos = new List<FileInfo>();
      foreach(FileInfo fi in files)
      {
        startVal++;
        // startVal is incremented before use, so with startIndex 0 the first file goes to
        // subfolder 1; a negative startIndex puts every file into destBaseFolderName itself.
        string destFolder = (startIndex < 0) ? destBaseFolderName : string.Format("{0}\\{1}", destBaseFolderName, startVal);
        if(fi.Length > size)
        {
          fileInfos.AddRange(SplitFile(fi, size, destFolder));
        }
        else
        {
          if(!Directory.Exists(destFolder))
            Directory.CreateDirectory(destFolder);
          // A file no larger than size is copied whole, and the returned list then holds the
          // source FileInfo, not the copy. File.Copy without overwrite throws if the target
          // already exists.
          File.Copy(fi.FullName, destFolder + "\\" + fi.Name);
          fileInfos.Add(fi);
        }
      }
      return fileInfos;
    }

    public List<FileInfo> SplitFile(FileInfo fileInfo, int size, string destFolderName)
    {
      var fileInfos = new List<FileInfo>();

      destFolderName = string.IsNullOrEmpty(destFolderName) ? fileInfo.DirectoryName : destFolderName;

      // Rounds up, so a length of 25 with size 10 gives 2 + 1 = 3 parts.
      long parts = fileInfo.Length / size + (fileInfo.Length % size > 0 ? 1 : 0);
      int bufferSize = Math.Min(size, 1024 * 1024 * 10);
      byte[] buffer = new byte[bufferSize];
      int partNumber = 0;
      using(FileStream sourceStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
      {
        // Each part reads wholeBuffers full buffers plus the remainder, so every part except the last
        // holds exactly size bytes.
        int wholeBuffers = size / bufferSize;
        // With size 25 MiB and a 10 MiB buffer, each part takes two whole reads plus a 5 MiB
        // remainder read.
        int remainder = size % bufferSize;
        while(sourceStream.Position < fileInfo.Length)
        {
          partNumber++;
          // destFolderName is used as a format string with the part suffix as {0}. A name
          // containing {0} gives one folder per part; without placeholders all parts share one
          // folder.
          string splittedFolder = string.Format(destFolderName, DefaultSplitExtension(partNumber, parts));
          if(!Directory.Exists(splittedFolder))
            Directory.CreateDirectory(splittedFolder);
          string newName = string.Format("{0}\\{1}{2}", splittedFolder, fileInfo.Name, DefaultSplitExtension(partNumber, parts));
          fileInfos.Add(new FileInfo(newName));
          using(FileStream fs = new FileStream(newName, FileMode.Create, FileAccess.Write))
          {
            int bytesRead;
            for(int j = 0; j < wholeBuffers; j++)
            {
              bytesRead = sourceStream.Read(buffer, 0, bufferSize);
              fs.Write(buffer, 0, bytesRead);
            }
            if(remainder != 0)
            {
              bytesRead = sourceStream.Read(buffer, 0, remainder);
              fs.Write(buffer, 0, bytesRead);
            }
            fs.Flush();
          }
        }
      }
      return fileInfos;
    }

    /// <summary>
    /// Without a pattern, one is built from the digit count of the trailing total; a total of 12
    /// gives \.\d{2}-\d{2}$, matched against the name.
    /// </summary>
    public bool IsPartOfSplittedSequence(FileInfo fileInfo, string pattern)
    {
      if(string.IsNullOrEmpty(pattern))
      {
        int total = TotalSplitterCount(fileInfo);
        if(total == 0) //File not part of a sequence
          return false;
        int width = total.ToString().Length;
        pattern = string.Format(@"\.\d{{{0}}}-\d{{{0}}}$", width);
      }
      Regex rgx = new Regex(pattern);
      return rgx.IsMatch(fileInfo.Name);
    }

    public int TotalSplitterCount(FileInfo fileInfo)
    {
      // Takes the trailing digit run of the name, so data.dat.03-12 gives 12. No trailing digits,
      // or a number too large for int, gives 0.
      Match m = new Regex(@"\d+$").Match(fileInfo.Name);
      string nums;
      int numberSize;
      if(m.Success)
      {
        nums = m.Captures[0].ToString();
        try
        {
          numberSize = Convert.ToInt32(nums);
        }
        catch(Exception)
        {
          numberSize = 0;
        }
      }
      else
      {
        return 0; //File not spliited
      }
      return numberSize;
    }

    public string GetCombinedExtension(FileInfo splittedFileInfo)
    {
      return GetOriginalExtension(splittedFileInfo) + splittedFileInfo.Extension;
    }

    public List<string> GetCombinedExtensions(List<FileInfo> splittedFileInfos)
    {
      List<string> result = new List<string>();
      foreach(FileInfo fi in splittedFileInfos)
      {
        var ext = GetCombinedExtension(fi);
        // Keeps first-seen order and drops duplicate extensions.
        if(!result.Contains(ext))
          result.Add(ext);
      }
      return result;
    }

    public string GetOriginalExtension(FileInfo splittedFileInfo)
    {
      // Removes the split suffix from the full path and returns the extension that is left, so
      // data.dat.03-12 gives .dat.
      var originalFileInfo = new FileInfo(splittedFileInfo.FullName.Replace(splittedFileInfo.Extension, string.Empty));
      return originalFileInfo.Extension;
    }

    public bool FileCompare(string file1, string file2)
    {
      // Identical path strings count as equal without opening either file.
      if(file1 == file2)
        return true;
      int file1byte;
      int file2byte;
      using(FileStream fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read))
      using(FileStream fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read))
      {
        if(fs1.Length != fs2.Length)
          return false;
        // Reads until a mismatch or until both streams return -1 together, which the equal lengths
        // guarantee; the files are equal only if the last pair read matched.
        do
        {
          file1byte = fs1.ReadByte();
          file2byte = fs2.ReadByte();
        }
        while((file1byte == file2byte) && (file1byte != -1));
      }
      return ((file1byte - file2byte) == 0);
    }
  }
}
