namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadAlarmMapRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute("AlarmMapSearchCriteria", Order=100)]
        public AlarmMapSearchCriteriaType[] AlarmMapSearchCriteria { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public uint Page { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public int PageSize { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PageSizeSpecified { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class loadAlarmMapResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public long TotalNumberOfItems { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("AlarmMap", Order=1)]
        public AlarmMapType[] AlarmMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeAlarmMapRequest : BaseRequest {
        [System.Xml.Serialization.XmlElementAttribute("AlarmMap", Order=100)]
        public AlarmMapType[] AlarmMap { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeAlarmMapResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class storeMachineStructureResponse {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool success { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineStructureWriteType {
        [System.Xml.Serialization.XmlElementAttribute("Machine", Order=0)]
        public MachineType[] Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("MachineBearingCacheMap", Order=1)]
        public MachineBearingCacheMapType[] MachineBearingCacheMap { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Structure", Order=2)]
        public StructureType[] Structure { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineLogicalInputChannelMapType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LogicalInputChannel { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Active { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class MachineLogicalInputChannelMapSearchCriteriaType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool ActiveOnly { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActiveOnlySpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public UuidSearchCriteria Machine { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public UuidSearchCriteria LogicalInputChannel { get; set; }
    }

    /// <summary>
    /// One stage of a filter: its coefficients and band edges (second pass and stop band optional).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
    public partial class StageType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IdSpecified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Length { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int Decimation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int Interpolation { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Delay { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int Passband1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int Passband2 { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Passband2Specified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int Stopband1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int Stopband2 { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Stopband2Specified { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Coefficients { get; set; }
    }

    /// <summary>
    /// Sample width of the filtered data.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://sensor-portal.example/synergia/")]
    public enum MeasurementConfigDetailsXmlTypeFilterDataType {
        int16,
        int32,
    }
}
