namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum ModuleTypeType {
        
        /// <remarks/>
        SMC_XMEGA_IN,
        
        /// <remarks/>
        SMC_XMEGA_OUT,
        
        /// <remarks/>
        SMC_TEMPERATURE,
        
        /// <remarks/>
        CMR_HIGH_SPEED,
        
        /// <remarks/>
        CMR_TEMPERATURE,
        
        /// <remarks/>
        PROLINK_V4_DI2_DO4,
        
        /// <remarks/>
        PROLINK_DI4_AI4,
        
        /// <remarks/>
        PROLINK_DO4_AO4,
        
        /// <remarks/>
        PROLINK_IO8,
    }
}
