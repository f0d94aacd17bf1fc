namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum OutputTypeType {
        
        /// <remarks/>
        Alarm,
        
        /// <remarks/>
        Value,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lower Main Alarm")]
        LowerMainAlarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lower Pre Alarm")]
        LowerPreAlarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pre Alarm")]
        PreAlarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Main Alarm")]
        MainAlarm,
    }
}
