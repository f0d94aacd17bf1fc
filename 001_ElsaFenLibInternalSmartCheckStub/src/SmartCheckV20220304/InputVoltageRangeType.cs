namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum InputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_24V")]
        Item0_24V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-1V5")]
        Item1V5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-5V")]
        Item5V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-10V")]
        Item10V,
    }
}
