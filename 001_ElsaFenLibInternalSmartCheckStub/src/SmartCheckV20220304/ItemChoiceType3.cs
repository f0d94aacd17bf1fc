namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/", IncludeInSchema=false)]
    [System.Serializable()]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        CalculatedCharacteristicValue,
        
        /// <remarks/>
        CarpetLevel,
        
        /// <remarks/>
        ChannelMonitor,
        
        /// <remarks/>
        ConditionGuard,
        
        /// <remarks/>
        Crestfactor,
        
        /// <remarks/>
        DC,
        
        /// <remarks/>
        HourMeter,
        
        /// <remarks/>
        ISO10816,
        
        /// <remarks/>
        Kurtosis,
        
        /// <remarks/>
        LoadDurationDistribution,
        
        /// <remarks/>
        OilLifeTimeEstimate,
        
        /// <remarks/>
        OilTemperatureMonitor,
        
        /// <remarks/>
        OilTemperatureOverrun,
        
        /// <remarks/>
        OilThetaEquivalent,
        
        /// <remarks/>
        OilTotalUsageTime,
        
        /// <remarks/>
        Peak,
        
        /// <remarks/>
        Peak2peak,
        
        /// <remarks/>
        PeriodicValue,
        
        /// <remarks/>
        RainflowCount,
        
        /// <remarks/>
        SpectralRms,
        
        /// <remarks/>
        TimeSignalRms,
        
        /// <remarks/>
        Trigger,
        
        /// <remarks/>
        VDI3836,
        
        /// <remarks/>
        Validator,
        
        /// <remarks/>
        WellhausenCounts,
    }
}
