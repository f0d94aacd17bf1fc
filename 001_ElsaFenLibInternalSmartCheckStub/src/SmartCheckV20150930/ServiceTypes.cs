namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class firmwareUpload {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-api.example/2015/09/30/synergia/")]
    public partial class firmwareUploadResponse {
    }
}
