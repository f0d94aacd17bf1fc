namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum NoSpectralLinesType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1600")]
        Item1600,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3200")]
        Item3200,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6400")]
        Item6400,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12800")]
        Item12800,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25600")]
        Item25600,
    }
}
