using ElsaFen.LibInternal.Basics.Enumerations.Viewer;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options {
  /// <summary>
  /// Fields 4 to 10 continue after the inherited members; this type is not listed as a ProtoInclude
  /// of its base.
  /// </summary>
  [ProtoContract]
  public class RtfExportOptions : ImageExportOptions {
    /// <summary>
    /// Always calls the init constructor of the base, so even deserialization starts from
    /// SaveSettings true and an empty filename.
    /// </summary>
    public RtfExportOptions() : base(true) {
      ExportAdditionalText = false;
      ExportDatasetComment = true;
      ExportImage = true;
      ExportMeasurementData = false;
      ExportMeasurementDetails = true;
      AdditionalText = string.Empty;
    }

    /// <summary>
    ///   the export option type
    /// </summary>
    [ProtoMember(4)]
    public ImageType ImageType { get; set; }



    /// <summary>
    ///   exports all images of the view in the rtf document
    /// </summary>
    [ProtoMember(5)]
    public bool ExportImage { get; set; }

    /// <summary>
    ///   includes measurement details to the rtf doc
    /// </summary>
    [ProtoMember(6)]
    public bool ExportMeasurementDetails { get; set; }

    /// <summary>
    ///   includes dataset comment to the rtf doc.....always ;-)
    /// </summary>
    [ProtoMember(7)]
    public bool ExportDatasetComment { get; set; }

    /// <summary>
    ///   include measurement data to the doc
    /// </summary>
    [ProtoMember(8)]
    public bool ExportMeasurementData { get; set; }

    /// <summary>
    ///   include the additional text inside the rtf doc
    /// </summary>
    [ProtoMember(9)]
    public bool ExportAdditionalText { get; set; }

    /// <summary>
    ///   the additional data that will be included inside the doc
    /// </summary>
    [ProtoMember(10)]
    public string AdditionalText { get; set; }
  }
}
