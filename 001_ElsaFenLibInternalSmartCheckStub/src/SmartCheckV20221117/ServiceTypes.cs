namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://monitoring-vendor.example/2022/11/17/synergia/")]
    public partial class UnitGroupSortOrderType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType UnitType { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://monitoring-vendor.example/2022/11/17/synergia/")]
    public partial class UnitSortOrderType {
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public SortOrderType CurrentUuid { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public SortOrderType CreateUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SortOrderType CreateDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public SortOrderType ChangeUser { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public SortOrderType ChangeDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public SortOrderType Active { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public SortOrderType ReadOnly { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public SortOrderType Name { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public SortOrderType UnitGroup { get; set; }
    }
}
