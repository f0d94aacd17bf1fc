namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum SystemStatusType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        REGULAR,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        DATA_PARTITION_RESTORED,
        
        /// <remarks/>
        RESET_TO_FIRMWARE_DEFAULTS,
        
        /// <remarks/>
        FIRMWARE_DEFAULTS_RESTORED,
    }
}
