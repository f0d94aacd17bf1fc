namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class licenses {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/")]
    public partial class licenseType {
    }
}
