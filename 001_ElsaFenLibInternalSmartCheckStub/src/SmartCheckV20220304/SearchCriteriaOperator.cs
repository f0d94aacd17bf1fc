namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum SearchCriteriaOperator {
        
        /// <remarks/>
        UNDEF,
        
        /// <remarks/>
        MIN,
        
        /// <remarks/>
        MAX,
        
        /// <remarks/>
        EQUAL,
        
        /// <remarks/>
        LESS,
        
        /// <remarks/>
        LESS_EQUAL,
        
        /// <remarks/>
        GREATER,
        
        /// <remarks/>
        GREATER_EQUAL,
        
        /// <remarks/>
        BETWEEN_INCLUSIVE,
        
        /// <remarks/>
        BETWEEN_EXCLUSIVE,
        
        /// <remarks/>
        IN,
    }
}
