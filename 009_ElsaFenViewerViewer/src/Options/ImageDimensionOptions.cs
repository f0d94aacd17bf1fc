/*
 * Holds the custom image size for exports, 628 by 354 by default, and whether the diagram size is
 * used instead; CustomSize is persisted only through a private string member.
 */
using System;
using System.Drawing;
using System.Globalization;
using ProtoBuf;

namespace ElsaFen.Viewer.Viewer.Options {
  [ProtoContract]
  public class ImageDimensionOptions {
    /// <summary>
    ///   Asssigns default settings
    /// </summary>
    public ImageDimensionOptions() {
      CustomSize = new Size(628, 354);
      UseDiagramSize = false;
    }

    [ProtoMember(1)]
    public bool UseDiagramSize { get; set; }

    /// <summary>
    ///   in rtf stored as a string
    /// </summary>
    public Size CustomSize { get; set; }

    /// <summary>
    /// Height is written first, so 628 by 354 becomes "354X628"; the setter's local named width
    /// gets 354, and new Size(hight, width) swaps them back to 628 by 354.
    /// </summary>
    [ProtoMember(2)]
    private string SerializeAbleSize {
      get { return CustomSize.Height.ToString(CultureInfo.InvariantCulture) + "X" + CustomSize.Width.ToString(CultureInfo.InvariantCulture); }
      set {
        string[] splitArray = value.Split('X');
        int width = int.Parse(splitArray[0]);
        int hight = int.Parse(splitArray[1]);

        CustomSize = new Size(hight, width);
      }
    }
  }
}
