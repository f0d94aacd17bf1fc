/*
 * Stores lists of measurement data details in a container file as protobuf-serialized payloads,
 * each tagged with an insert identifier. AddData writes a delimiter and the serialized list at
 * TimeSignalListPosition, moves that position forward, and records a DirectAccessHeaderElement in
 * TimeSignalList. Reads go through CheckCanLoadData, look up elements through
 * CachedFooterElements, and load each payload by seeking to its offset and deserializing exactly
 * its stored size. EndUpdate invalidates that cache so later reads see the elements written during
 * the session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.MeasurementData;
using ElsaFen.LibInternal.Tools.Persistence.Interfaces;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.BusinessEntities
{
  [CLSCompliant(false)]
  public class MeasurementsContainer : ProtobufContainer, IMeasurementsContainer
  {
    /// <summary>
    /// Size checks run once per this many AddData calls rather than on every call.
    /// </summary>
    private const int CheckSizeFitsEveryX = 1000;
    private int checkCounter = CheckSizeFitsEveryX;

    public MeasurementsContainer() : base(null, FileMode.OpenOrCreate) { }

    public MeasurementsContainer(string fileName) : base(fileName, FileMode.OpenOrCreate) { }

    #region Implementation of IMeasurementsContainer

    protected override string Signature => "FISS2C";

    /// <summary>
    /// With doNotCheck false, a repeated insertIdentifier is skipped and the drive space check runs
    /// periodically. With doNotCheck true, neither happens and the identifier is not recorded.
    /// </summary>
    public void AddData(List<NhMeasurementDataDetails> data, Guid insertIdentifier, bool doNotCheck)
    {
      // keep track not to add duplications for every job data
      if (CheckForDuplicates(insertIdentifier, !doNotCheck))
      {
        return;
      }

      if (!doNotCheck && !PerformCheckCanAddData(data))
      {
        return;
      }

      foreach (var nhMeasurementDataDetailse in data)
      {
        nhMeasurementDataDetailse.MeasurementDataUuid = insertIdentifier;
      }

      // The payload starts after the delimiter. For example, with the position at 34 the delimiter
      // fills bytes 34 to 49 and the payload begins at 50; if serialization ends at 150, the
      // length is 100 and the next position is 150.
      var start = TimeSignalListPosition + (ulong)PayloadDelimiter.Length;
      WriteStream.Seek((long)TimeSignalListPosition, System.IO.SeekOrigin.Begin);
      WriteStream.Write(Encoding.ASCII.GetBytes(PayloadDelimiter), 0, PayloadDelimiter.Length);
      Serializer.Serialize(WriteStream, data);
      var length = (ulong)WriteStream.Position - TimeSignalListPosition - (ulong)PayloadDelimiter.Length;
      TimeSignalListPosition += length + (ulong)PayloadDelimiter.Length;
      TimeSignalList.Add(new DirectAccessHeaderElement(insertIdentifier, (uint)data.Count, start, length));
    }

    /// <summary>
    /// Builds a new object from the XML that binaryLoader returns for data.Id and writes that
    /// object. The passed object only receives the identifier.
    /// </summary>
    public void AddData(NhMeasurementDataDetails data, Guid insertIdentifier, bool doNotCheck, Func<long, string> binaryLoader)
    {
      var d = new NhMeasurementDataDetails();
      d.FromXml(binaryLoader(data.Id));
      data.MeasurementDataUuid = insertIdentifier;
      AddData(new List<NhMeasurementDataDetails>(){d}, insertIdentifier, doNotCheck);
    }

    public bool AlreadyInContainer(Guid elementGuid)
    {
      return GuidCache.Contains(elementGuid);
    }

    public override void EndUpdate()
    {
      base.EndUpdate();
      CachedFooterElements.Invalidate();
    }

    /// <summary>
    /// This is an iterator, so its checks run when enumeration starts, not when it is called. A
    /// file no longer than the header holds no payloads, so nothing is yielded. Each payload is
    /// read from disk as it is enumerated.
    /// </summary>
    public IEnumerable<KeyValuePair<Guid, List<NhMeasurementDataDetails>>> GetNhData()
    {
      CheckCanLoadData();
      var info = new FileInfo(Filename);
      if (info.Length <= 34)
      {
        yield break;
      }

      foreach (var el in CachedFooterElements.Get((long)TimeSignalListPosition))
      {
        yield return new KeyValuePair<Guid, List<NhMeasurementDataDetails>>(el.InsertIdentifier, LoadNhData(el));
      }
    }

    public List<NhMeasurementDataDetails> GetNhData(Guid insertIdentifier)
    {
      bool deleted;
      return GetNhData(insertIdentifier, out deleted);
    }

    /// <summary>
    /// Returns the first element with a matching identifier, including ones flagged deleted. An
    /// unknown identifier gives an empty list and deleted false.
    /// </summary>
    public List<NhMeasurementDataDetails> GetNhData(Guid insertIdentifier, out bool deleted)
    {
      CheckCanLoadData();

      foreach (var el in CachedFooterElements.Get((long)TimeSignalListPosition))
      {
        if (el.InsertIdentifier.Equals(insertIdentifier))
        {
          deleted = el.Deleted > 0;
          return LoadNhData(el);
        }
      }

      deleted = false;
      return new List<NhMeasurementDataDetails>();
    }

    #endregion


    /// <summary>
    /// Copies element.Size bytes in chunks of at most 10,000; for example, 25,000 bytes go as
    /// 10,000, 10,000 and 5,000. The stream is then rewound so deserialization starts at its
    /// beginning.
    /// </summary>
    private static void ReadTheDataStream(DirectAccessHeaderElement element, FileStream stream, MemoryStream deserializeStream)
    {
      var highBufferSize = Math.Min((int)element.Size, 10000);
      var buffer = new byte[highBufferSize];
      var bytesRead = 0;
      while (bytesRead < (int)element.Size)
      {
        highBufferSize = Math.Min(highBufferSize, (int)element.Size - bytesRead);
        stream.Read(buffer, 0, highBufferSize);
        deserializeStream.Write(buffer, 0, highBufferSize);
        bytesRead += highBufferSize;
      }
      deserializeStream.Position = 0;
    }

    /// <summary>
    /// The counter starts at CheckSizeFitsEveryX and counts down, so the first real check happens
    /// on the 1,001st call. A failed check leaves the counter at 0, so each later call checks again
    /// until one passes.
    /// </summary>
    private bool PerformCheckCanAddData<T>(List<T> data)
    {
      if (checkCounter <= 0)
      {
        // perform a check if it fits in the file system every x times
        ulong maxSize;
        if (!CheckCanAddData(data, CheckSizeFitsEveryX, out maxSize))
        {
          return false;
        }
        checkCounter = CheckSizeFitsEveryX;
      }
      else
      {
        checkCounter--;
      }
      return true;
    }

    /// <summary>
    /// Only when doNotAddDuplicate is set: returns true for an identifier already seen, otherwise
    /// records it so a later add with the same identifier is skipped.
    /// </summary>
    private bool CheckForDuplicates(Guid insertIdentifier, bool doNotAddDuplicate)
    {
      if (doNotAddDuplicate)
      {
        if (AlreadyInContainer(insertIdentifier))
        {
          return true;
        }

        GuidCache.Add(insertIdentifier);
      }
      return false;
    }

    private List<NhMeasurementDataDetails> LoadNhData(DirectAccessHeaderElement element)
    {
      List<NhMeasurementDataDetails> data;
      using (var readStream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
      {
        // Each payload load opens its own read stream, separate from WriteStream.
        readStream.Seek((long)element.Offset, System.IO.SeekOrigin.Begin);
        using (var deserializeStream = new MemoryStream((int)element.Size))
        {
          ReadTheDataStream(element, readStream, deserializeStream);

          data = Serializer.Deserialize<List<NhMeasurementDataDetails>>(deserializeStream);
        }
      }

      foreach (var nhMeasurementDataDetails in data)
      {
        if (nhMeasurementDataDetails?.Signal?.HeaderInfo != null)
        {
          // Keeps the ticks but sets the kind to Utc. Entries without signal header info are left
          // unchanged.
          nhMeasurementDataDetails.Signal.HeaderInfo.TimeStamp = new DateTime(nhMeasurementDataDetails.Signal.HeaderInfo.TimeStamp.Ticks, DateTimeKind.Utc);
        }
      }

      return data;
    }
  }
}
