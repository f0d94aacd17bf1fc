namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum VDI3836MachineGroupType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 1")]
        Group1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 2")]
        Group2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 3")]
        Group3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 4")]
        Group4,
    }
}
