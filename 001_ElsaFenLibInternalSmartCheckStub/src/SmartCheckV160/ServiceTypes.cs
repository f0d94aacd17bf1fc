namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    public partial class firmwareUpload {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    public partial class firmwareUploadResponse {
    }
}
