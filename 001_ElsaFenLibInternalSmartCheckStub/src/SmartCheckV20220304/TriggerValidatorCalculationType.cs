namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum TriggerValidatorCalculationType {
        
        /// <remarks/>
        calculation_type_dc,
        
        /// <remarks/>
        calculation_type_rms,
        
        /// <remarks/>
        calculation_type_crest,
        
        /// <remarks/>
        calculation_type_peak,
        
        /// <remarks/>
        calculation_type_peak2peak,
        
        /// <remarks/>
        calculation_type_signed_peak,
    }
}
