namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum SampleType {
        
        /// <remarks/>
        data_int8_t,
        
        /// <remarks/>
        data_int16_t,
        
        /// <remarks/>
        data_int32_t,
        
        /// <remarks/>
        data_int64_t,
        
        /// <remarks/>
        data_uint8_t,
        
        /// <remarks/>
        data_uint16_t,
        
        /// <remarks/>
        data_uint32_t,
        
        /// <remarks/>
        data_uint64_t,
        
        /// <remarks/>
        data_float32_t,
        
        /// <remarks/>
        data_float64_t,
    }
}
