/*
 * Shows one device's sequence result in the UI and serializes it with protobuf-net. Message and
 * SerialNumber do not keep their own fields: they read and write a lazily created SequenceResult,
 * while report name and timestamp are separate properties of their own. Setters raise
 * PropertyChanged for bindings, except on the report properties, ResultStateImageName and
 * SequenceProcessResult. ResultStateImage and SequenceProcessResult have no ProtoMember, so
 * serialization keeps only the image name and the values copied through Message and SerialNumber.
 */
using System.Windows.Media;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.Basics.MVVM.Notification;
using ElsaFen.LibInternal.Globalization.ResourceHelper;
using ElsaFen.LibInternal.Tools.Report.Interfaces;
using global::ProtoBuf;

namespace ElsaFen.LibInternal.Basics.Helpers
{
  [global::ProtoBuf.ProtoContract]
  public class UiResult : NotificationBase, IUiResult
  {
    private string deviceName;

    private string ipadress;

    private ActionResultIcon resultState;

    private ImageSource resultStateImage;

    private bool selected;

    private SequenceResult sequenceProcessResult;

    private string toolTipText;

    [global::ProtoBuf.ProtoMember(3)]
    public string DeviceName
    {
      get
      {
        return deviceName;
      }

      set
      {
        deviceName = value;
        RaisePropertyChanged("DeviceName");
      }
    }

    [global::ProtoBuf.ProtoMember(5)]
    public string IpAdress
    {
      get
      {
        return ipadress;
      }

      set
      {
        ipadress = value;
        RaisePropertyChanged("IpAdress");
      }
    }

    /// <summary>
    /// Field 6 lives in SequenceProcessResult.Message, so deserializing it also creates that
    /// object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public string Message
    {
      get
      {
        return SequenceProcessResult.Message;
      }

      set
      {
        SequenceProcessResult.Message = value;
        RaisePropertyChanged("Message");
      }
    }

    /// <summary>
    /// Independent of SequenceProcessResult.ReportDocumentFilename; the two are not synchronized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9)]
    public string ReportDocumentFilename { get; set; }

    [global::ProtoBuf.ProtoMember(10)]
    public string ReportTimeStamp { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public ActionResultIcon ResultState
    {
      get
      {
        return resultState;
      }

      set
      {
        resultState = value;
        RaisePropertyChanged("ResultState");
      }
    }

    /// <summary>
    /// The image is loaded from ResultStateImageName on first read and then cached. Changing the
    /// name later does not refresh it, but setting this to null makes the next read load the image
    /// again.
    /// </summary>
    public ImageSource ResultStateImage
    {
      get
      {
        return resultStateImage ?? (resultStateImage = ImageResourceHelper.GetImageAsSource(ResultStateImageName));
      }

      set
      {
        resultStateImage = value;
        RaisePropertyChanged("ResultStateImage");
      }
    }

    [global::ProtoBuf.ProtoMember(1)]
    public string ResultStateImageName { get; set; }

    [global::ProtoBuf.ProtoMember(8)]
    public bool Selected
    {
      get
      {
        return selected;
      }

      set
      {
        selected = value;
        RaisePropertyChanged("Selected");
      }
    }

    /// <summary>
    /// Created on first access, so Message and SerialNumber never see null. Assigning a new object
    /// raises no notification for Message or SerialNumber.
    /// </summary>
    public SequenceResult SequenceProcessResult
    {
      get
      {
        return sequenceProcessResult ?? (sequenceProcessResult = new SequenceResult());
      }

      set
      {
        sequenceProcessResult = value;
      }
    }

    [global::ProtoBuf.ProtoMember(4)]
    public string SerialNumber
    {
      get
      {
        return SequenceProcessResult.DeviceSerialnumber;
      }

      set
      {
        SequenceProcessResult.DeviceSerialnumber = value;
        RaisePropertyChanged("SerialNumber");
      }
    }

    [global::ProtoBuf.ProtoMember(7)]
    public string ToolTipText
    {
      get
      {
        return toolTipText;
      }

      set
      {
        toolTipText = value;
        RaisePropertyChanged("ToolTipText");
      }
    }

    /// <summary>
    /// A shallow copy: the clone shares the same SequenceResult, so setting Message or SerialNumber
    /// on either object changes both, and it also shares the cached image.
    /// </summary>
    public UiResult Clone()
    {
      return MemberwiseClone() as UiResult;
    }
  }
}
