namespace ElsaFen.LibInternal.SmartCheckStub.SmC201601Status {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Serializable()]
    public enum SignalType {
        
        /// <remarks/>
        raw_time_signal,
        
        /// <remarks/>
        demodulation_time_signal,
        
        /// <remarks/>
        raw_spectrum,
        
        /// <remarks/>
        demodulation_spectrum,
        
        /// <remarks/>
        order_analysis,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Serializable()]
    public enum CompressionType {
        
        /// <remarks/>
        no_compression,
        
        /// <remarks/>
        zlib,
        
        /// <remarks/>
        int24,
        
        /// <remarks/>
        gzip,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Serializable()]
    public enum DataFormatType {
        
        /// <remarks/>
        PLAIN,
        
        /// <remarks/>
        COMPRESSED,
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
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
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.Serializable()]
    public enum AlarmStatusType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        NO_ALARM,
        
        /// <remarks/>
        PRE_ALARM,
        
        /// <remarks/>
        MAIN_ALARM,
    }
}
