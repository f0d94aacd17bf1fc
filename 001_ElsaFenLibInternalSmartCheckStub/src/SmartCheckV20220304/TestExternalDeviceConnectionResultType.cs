namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum TestExternalDeviceConnectionResultType {
        
        /// <remarks/>
        UNKNOWN_ERROR,
        
        /// <remarks/>
        NO_ERROR,
        
        /// <remarks/>
        CONNECTION_REFUSED,
        
        /// <remarks/>
        NETWORK_UNREACHABLE,
        
        /// <remarks/>
        TIMEOUT,
        
        /// <remarks/>
        DEVICE_ERROR,
        
        /// <remarks/>
        RESOLV_SMTP_FAILED,
        
        /// <remarks/>
        RESOLV_PROXY_FAILED,
        
        /// <remarks/>
        COULD_NOT_CONNECT,
        
        /// <remarks/>
        SMTP_UNREACHABLE,
        
        /// <remarks/>
        SMTP_AUTH_FAILED,
        
        /// <remarks/>
        PROXY_AUTH_FAILED,
        
        /// <remarks/>
        PROXY_UNREACHABLE,
        
        /// <remarks/>
        SMTP_PROTOCOL_ERROR,
        
        /// <remarks/>
        MQTT_SERVER_RESOLVE,
        
        /// <remarks/>
        MQTT_SERVER_REFUSED,
        
        /// <remarks/>
        MQTT_SERVER_PROTOCOL,
        
        /// <remarks/>
        MQTT_SSL_ENCRYPTION,
        
        /// <remarks/>
        MQTT_PROXY_RESOLVE,
        
        /// <remarks/>
        MQTT_PROXY_TIMEOUT,
        
        /// <remarks/>
        MQTT_PROXY_PROTOCOL,
        
        /// <remarks/>
        MQTT_SERVER_CONNECTION,
    }
}
