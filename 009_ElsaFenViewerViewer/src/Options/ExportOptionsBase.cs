/*
 * Base export settings with the last file name and a save flag; ProtoInclude tag 3 lets
 * protobuf-net store and restore an ImageExportOptions through this base type.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  [ProtoInclude(3, typeof(ImageExportOptions))]
  public class ExportOptionsBase
  {
    public ExportOptionsBase()
    {
    }

    public ExportOptionsBase(bool init)
    {
      if (init)
      {
        SaveSettings = true;
        LastExportFilename = string.Empty;
      }
    }

    [ProtoMember(1)]
    public string LastExportFilename { get; set; }

    [ProtoMember(2)]
    public bool SaveSettings { get; set; }
  }
}
