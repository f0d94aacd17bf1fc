/*
 * Manages a binary container file that starts with a header (signature, version text, the ulong
 * position where the trailing list begins, and a 16-byte MD5 of everything from that position to
 * the end) followed by payload data. BeginUpdate opens an update session: for an existing file it
 * validates the header and copies the trailing list into a temp file, and for a new file it writes
 * an empty header. Derived classes append data and supply SortHeaderElements and Combine, which
 * Flush runs in that order when EndUpdate closes the session and deletes the temp file. Reads go
 * through CheckCanLoadData, which refuses while updating and re-reads the header.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
  [CLSCompliant(false)]
  public abstract class DirectAccessContainer
  {
    /// <summary>
    /// Derived containers write this in ASCII before each payload, so each payload takes 16 extra
    /// bytes on disk.
    /// </summary>
    public const string PayloadDelimiter = "FBEEFBEEFBEEFBEE";

    /// <summary>
    /// Marshalled size of one header element: with Pack = 1 it is 16 + 4 + 8 + 8 + 1 = 37 bytes. It
    /// is used to estimate how much the trailing list grows per added element.
    /// </summary>
    private static readonly ulong SizeOfElement = (ulong)Marshal.SizeOf(typeof(DirectAccessHeaderElement));

    protected const int CopyBufferSize = 65536;

    protected const int ReadBufferSize = 84000; 
    /// <summary>
    /// Indicates how often we check if the new data fits on the drive (e.g. only every 100 time)
    /// </summary>
    protected const int OnlyCheckFileSizeFitsOnDriveEveryXtime = 100;

    private const long AssumedMaximumFileSizeOnFileSystem = 2 * 1024 * 1024 * 1024L;

    /// <summary>
    /// For the default strings this is signature (6) + version (4) + ulong position (8) + MD5 (16).
    /// It is also the position where the first payload goes in a new file.
    /// </summary>
    public const ulong FileHeaderSize = 34;

    protected DirectAccessContainer(string filename)
    {
      Filename = filename;
    }

    protected DirectAccessContainer()
    {
    }

    [XmlIgnore]
    public uint Version { get; protected set; }

    [XmlIgnore]
    public string Filename { get; protected set; }

    [XmlIgnore]
    public string TempFilename { get; protected set; }

    [XmlIgnore]
    public ulong TimeSignalListPosition { get; protected set; }

    [XmlIgnore]
    protected long PositionInTempfile { get; set; }

    [XmlIgnore]
    protected virtual string Signature => "FISDAC";
    [XmlIgnore]
    protected virtual int CacheElements => 100000;
    [XmlIgnore]
    protected virtual string VersionNumber => "0001";

    [XmlIgnore]
    protected bool Updating { get; set; }

    protected byte[] Md5Hash { get; set; }

    /// <summary>
    /// Adds the current container size, the new payload size, the temp file size and
    /// numberOfElements header elements, then requires the total to be below both the drive's free
    /// space and the format's size limit. For example, a 1,000-byte payload with one element adds
    /// 1,037 bytes to the existing file sizes.
    /// </summary>
    public virtual bool FileSizeFitsOnDrive(string rootDir, ulong size, ulong numberOfElements = 1)
    {
      var maximumFileSize = GetMaximumFileSize(rootDir);
      var availableFreeSpace = (ulong)new DriveInfo(rootDir).TotalFreeSpace;

      var overallSize = GetSize(Filename) + size;
      overallSize += GetSize(TempFilename) + numberOfElements * SizeOfElement;

      return overallSize < availableFreeSpace && overallSize < maximumFileSize;
    }

    protected abstract void Combine();
    protected abstract void SortHeaderElements();

    /// <summary>
    /// Calling this again while already updating does nothing. An existing file is parsed first
    /// because ParseHeader sets TimeSignalListPosition, which CopyHeaderElements needs to find
    /// where the trailing list starts.
    /// </summary>
    public virtual void BeginUpdate()
    {
      if (Updating)
      {
        return;
      }

      Updating = true;
      if (File.Exists(Filename))
      {
        ParseHeader();
        TempFilename = Path.GetTempFileName();
        CopyHeaderElements();
      }
      else
      {
        // A new file has no payloads yet, so the trailing list begins right after the header.
        WriteCompleteHeader();
        TimeSignalListPosition = FileHeaderSize;
      }
    }

    /// <summary>
    /// Flush runs only if a session is open, but the temp file is removed in either case.
    /// </summary>
    public virtual void EndUpdate()
    {
      if (Updating)
      {
        Flush();
      }

      Updating = false;
      if (!string.IsNullOrEmpty(TempFilename) && File.Exists(TempFilename))
      {
        File.Delete(TempFilename);
      }
    }

    internal byte[] ComputeHashBytes(Stream stream)
    {
      using (var alg = new MD5CryptoServiceProvider())
      {
        // A stream of exactly the header length holds no list, so the hash of a fixed integer is
        // used instead, the same value WriteCompleteHeader stores. Otherwise the stream is hashed
        // from its current position to its end.
        return stream.Length == 34 ? alg.ComputeHash(BitConverter.GetBytes(12345)) : alg.ComputeHash(stream);
      }
    }

    internal void WriteCompleteHeader()
    {
      var dir = Path.GetDirectoryName(Filename);
      if (dir != null && !Directory.Exists(dir))
      {
        Directory.CreateDirectory(dir);
      }

      // OpenOrCreate does not truncate, so bytes past the header in an existing file are kept.
      using (var writer = new BinaryWriter(new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Write)))
      {
        writer.Write(Encoding.ASCII.GetBytes(Signature));
        writer.Write(Encoding.ASCII.GetBytes(VersionNumber));
        writer.Write(FileHeaderSize);
        using (var alg = new MD5CryptoServiceProvider())
        {
          byte[] hash = alg.ComputeHash(BitConverter.GetBytes(12345));
          writer.Write(hash);
        }
      }
    }

    protected virtual void Flush()
    {
      SortHeaderElements();
      Combine();
    }

    /// <summary>
    /// Guards every read: loading during an update session throws, and the header is re-read so
    /// TimeSignalListPosition matches the file on disk.
    /// </summary>
    protected void CheckCanLoadData()
    {
      if (Updating)
      {
        throw new Exception("Container must not be in update mode!");
      }
      ParseHeader();
    }

    /// <summary>
    /// A missing file leaves all properties unchanged. Fields are read in the order
    /// WriteCompleteHeader writes them. The stream is then moved to the trailing list so the stored
    /// MD5 can be checked against a hash of the remaining bytes, compared as hex strings. A file
    /// shorter than FileHeaderSize, a wrong signature or a hash mismatch throws.
    /// </summary>
    protected virtual void ParseHeader()
    {
      if (!File.Exists(Filename))
      {
        return;
      }

      var fileLength = GetSize(Filename);
      if (fileLength < FileHeaderSize)
      {
        throw new Exception("Possibly not an S2x file");
      }

      FileStream stream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
      using (var reader = new BinaryReader(stream))
      {
        var p = new string(reader.ReadChars(Signature.Length));
        if (!p.Equals(Signature))
        {
          throw new Exception("No S2x container!");
        }

        Version = uint.Parse(new string(reader.ReadChars(VersionNumber.Length)));
        TimeSignalListPosition = reader.ReadUInt64();
        Md5Hash = reader.ReadBytes(16);
        stream.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
        var computedHash = ComputeHashBytes(stream);
        if (!BitConverter.ToString(Md5Hash).Equals(BitConverter.ToString(computedHash)))
        {
          throw new Exception($"Wrong md5 hash, file {Filename} corrupted");
        }
      }
    }

    /// <summary>
    /// Chooses the size limit from the drive's format name; any format other than FAT32 or NTFS
    /// gets the 2 GiB constant.
    /// </summary>
    protected ulong GetMaximumFileSize(string drive)
    {
      var driveInfo = new DriveInfo(drive);
      switch (driveInfo.DriveFormat)
      {
        case "FAT32": //4.294.967.296 bytes
          return 4294967296L;

        case "NTFS": //max 2^63 bytes
          return (ulong)Math.Pow(2, 63) - 1;

        default: //assume fat16 with 0x7FFFFFFF = 2.147.483.648
          return AssumedMaximumFileSizeOnFileSystem;
      }
    }

    /// <summary>
    /// A null or empty name counts as 0 bytes, which lets size checks run before a temp file
    /// exists.
    /// </summary>
    protected ulong GetSize(string filename)
    {
      if (string.IsNullOrEmpty(filename))
      {
        return 0;
      }
      var fileInfo = new FileInfo(filename);
      return (ulong)fileInfo.Length;
    }

    /// <summary>
    /// First checks that the temp file's drive has room, then copies the bytes from
    /// TimeSignalListPosition to the end of the container into the temp file. For example, a
    /// 5,000-byte file with the list at 4,000 copies 1,000 bytes in 64 KiB chunks.
    /// </summary>
    private void CopyHeaderElements()
    {
      var tsls = GetSize(Filename) - TimeSignalListPosition;
      if (!FileSizeFitsOnDrive(Directory.GetDirectoryRoot(TempFilename), tsls))
      {
        throw new Exception("Temp file does not fit on windows temp drive!");
      }
      byte[] buffer = new byte[CopyBufferSize];
      using (var input = new FileStream(Filename, FileMode.Open, FileAccess.Read))
      {
        using (var output = new FileStream(TempFilename, FileMode.Create, FileAccess.Write))
        {
          input.Seek((long)TimeSignalListPosition, SeekOrigin.Begin);
          int chunk;
          while ((chunk = input.Read(buffer, 0, buffer.Length)) > 0)
          {
            output.Write(buffer, 0, chunk);
          }
        }
      }
    }
  }

  /// <summary>
  /// Describes one stored payload: its insert identifier, item count, byte offset and length.
  /// Sequential layout with Pack = 1 leaves no padding. Readers such as MeasurementsContainer
  /// report a nonzero Deleted as deleted.
  /// </summary>
  [CLSCompliant(false)]
  [StructLayout(LayoutKind.Sequential, Pack = 1)]
  public struct DirectAccessHeaderElement
  {
    public readonly Guid InsertIdentifier;
    public readonly uint NumberOfEntries;
    public readonly ulong Offset;
    public readonly ulong Size;
    public byte Deleted;

    public DirectAccessHeaderElement(Guid identifier, uint entries, ulong offset, ulong size)
    {
      InsertIdentifier = identifier;
      NumberOfEntries = entries;
      Offset = offset;
      Size = size;
      Deleted = 0;
    }
  }
}
