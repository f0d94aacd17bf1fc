namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsavo-services.de/2022/03/04/synergia/")]
    [System.Serializable()]
    public enum TemplateVariableType {
        
        /// <remarks/>
        SIGNAL_TYPE,
        
        /// <remarks/>
        VIBRATION_TYPE,
        
        /// <remarks/>
        LOWPASS_FILTER,
        
        /// <remarks/>
        HIGHPASS_FILTER,
        
        /// <remarks/>
        BANDPASS_FILTER,
        
        /// <remarks/>
        SPEED_SOURCE,
        
        /// <remarks/>
        VIBRATION_SOURCE,
        
        /// <remarks/>
        TEMPERATURE_SOURCE,
        
        /// <remarks/>
        STANDARDIZED_FIXED_FREQUENCY,
        
        /// <remarks/>
        FIXED_FREQUENCY,
        
        /// <remarks/>
        STANDARDIZED_HARMONIC_FREQUENCY,
        
        /// <remarks/>
        STANDARDIZED_SIDEBAND_FREQUENCY,
        
        /// <remarks/>
        BEARING,
        
        /// <remarks/>
        NUMBER_OF_FAN_BLADES,
        
        /// <remarks/>
        NUMBER_OF_PUMP_BLADES,
        
        /// <remarks/>
        NUMBER_OF_COUPLING_BOLTS,
        
        /// <remarks/>
        NUMBER_OF_TEETH,
        
        /// <remarks/>
        SHEEVE_DIAMETER,
        
        /// <remarks/>
        PULLEY_DIAMETER,
        
        /// <remarks/>
        BELT_LENGTH,
        
        /// <remarks/>
        COMPRESSOR_FOOT,
        
        /// <remarks/>
        ALARM_MAP_SETTINGS,
        
        /// <remarks/>
        ALARM_VALUE_SETTINGS,
        
        /// <remarks/>
        SAVE_SETTINGS,
        
        /// <remarks/>
        TRIGGER_VALIDATOR,
        
        /// <remarks/>
        INTEGER,
        
        /// <remarks/>
        FLOAT,
        
        /// <remarks/>
        STRING,
        
        /// <remarks/>
        BOOLEAN,
        
        /// <remarks/>
        SINGLE_SELECTION,
        
        /// <remarks/>
        SINGLE_SELECTION_RADIO,
        
        /// <remarks/>
        MULTIPLE_SELECTION,
        
        /// <remarks/>
        UNIT,
        
        /// <remarks/>
        LOGICAL_INPUT_CHANNEL,
        
        /// <remarks/>
        OUTPUT_CHANNEL,
        
        /// <remarks/>
        ADDITIONAL_CHANNEL,
        
        /// <remarks/>
        FREQUENCY_WINDOW,
        
        /// <remarks/>
        TIME_RANGE,
        
        /// <remarks/>
        LDD_SETTINGS,
        
        /// <remarks/>
        RFC_SETTINGS,
        
        /// <remarks/>
        OIL_SETTINGS,
        
        /// <remarks/>
        CHANNEL_MONITOR_CHARAC_VALUE_SETTINGS,
        
        /// <remarks/>
        CHANNEL_MONITOR_ALARM_SETTINGS,
        
        /// <remarks/>
        TEXT_AREA,
        
        /// <remarks/>
        ORDER_ANALYSIS,
    }
}
