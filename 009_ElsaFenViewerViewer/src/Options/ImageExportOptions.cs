/*
 * Export settings plus an image size; both constructors create ImageDimensionOptions, so it is
 * never null after construction.
 */
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options
{
  [ProtoContract]
  public class ImageExportOptions : ExportOptionsBase
  {
    public ImageExportOptions()
    {
      ImageDimensionOptions = new ImageDimensionOptions();
    }

    public ImageExportOptions(bool init)
      : base(init)
    {
      ImageDimensionOptions = new ImageDimensionOptions();
    }

    [ProtoMember(1)]
    public ImageDimensionOptions ImageDimensionOptions { get; set; }
  }
}
