namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum ResetModeType {
        
        /// <remarks/>
        REBOOT_DEVICE,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        RESET_TO_FIRMWARE_DEFAULTS,
        
        /// <remarks/>
        CONFIRM_RESET,
        
        /// <remarks/>
        REBOOT_TO_MAINTENANCE,
    }
}
