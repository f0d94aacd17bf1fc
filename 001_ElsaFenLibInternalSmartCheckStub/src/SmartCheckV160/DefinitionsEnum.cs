namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV160 {
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ChannelDeviceTypeType {
        
        /// <remarks/>
        KernelRingBuffer,
        
        /// <remarks/>
        RegisterDeviceInt8,
        
        /// <remarks/>
        RegisterDeviceInt16,
        
        /// <remarks/>
        RegisterDeviceInt32,
        
        /// <remarks/>
        RegisterDeviceFloat32,
    }

    /// <summary>
    /// Type of input voltage range: 0-10V or 0-24V or +-1.5V or +-5V.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_24V")]
        Item0_24V,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-1V5")]
        Item1V5,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-5V")]
        Item5V,
    }

    /// <summary>
    /// ISO 10816 machine classification is listed in the following table:
    ///                     Padding for class descriptions in brackets is for better
    ///                     alignment of class descriptions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ISO10816MachineClassType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class I")]
        ClassI,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class II")]
        ClassII,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class III")]
        ClassIII,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Class IV")]
        ClassIV,
    }

    /// <summary>
    /// Compression type used to compress the sample data when sending
    ///                     a measurement. When compression is used, the
    ///                     sample data of a measurement is sent as a base 64 encoded
    ///                     string.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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

    /// <summary>
    /// Supply current for all sensors (2mA
    ///                        or 4.7mA).
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SupplyCurrentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2mA")]
        Item2mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.7mA")]
        Item47mA,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TransferModeType {
        
        /// <remarks/>
        Binary,
        
        /// <remarks/>
        ASCII,
    }

    /// <summary>
    /// The status of the analog alarm output drives the current output
    ///                     value.
    /// The analog alarm output supports the output types pre alarm,
    ///                     main alarm or both.
    /// 
    /// In other words, only the overall decision whether to generate
    ///                     a pre alarm, a main alarm or both is made at
    ///                     system level.
    /// 
    /// Each of these channels then produces an analog output value
    ///                     depending on the given outout definition.
    /// 
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum AnalogAlarmOutputTypeOutputType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre alarm")]
        prealarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("main alarm")]
        mainalarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre and main alarm")]
        preandmainalarm,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum DigitalOutputTypeOutputType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre alarm")]
        prealarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("main alarm")]
        mainalarm,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SpecificationTypeType {
        
        /// <remarks/>
        FIR,
        
        /// <remarks/>
        IIR,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum VDI3836MachineGroupType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 1")]
        Group1,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 2")]
        Group2,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 3")]
        Group3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Group 4")]
        Group4,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum JobConfigDetailsXmlTypePriority {
        
        /// <remarks/>
        idle,
        
        /// <remarks/>
        low,
        
        /// <remarks/>
        medium,
        
        /// <remarks/>
        high,
        
        /// <remarks/>
        immediate,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Hours,
        
        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        AlwaysSave,
        
        /// <remarks/>
        DoNotSave,
        
        /// <remarks/>
        Time,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        CalculatedCharacteristicValue,
        
        /// <remarks/>
        CarpetLevel,
        
        /// <remarks/>
        ConditionGuard,
        
        /// <remarks/>
        Crestfactor,
        
        /// <remarks/>
        DC,
        
        /// <remarks/>
        ISO10816,
        
        /// <remarks/>
        Peak,
        
        /// <remarks/>
        Peak2peak,
        
        /// <remarks/>
        PeriodicValue,
        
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

    /// <summary>
    /// Specifies which jobs to append to or replace the existing jobs. Default is 'deleteAllExisting'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/", IncludeInSchema=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ItemChoiceType3 {
        
        /// <remarks/>
        DeleteAllExisting,
        
        /// <remarks/>
        ReplaceAllExisting,
    }

    /// <summary>
    /// window type used during a measurement.
    ///                             Possible values are: rectangular, hann, hamming.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum MeasurementConfigDetailsXmlTypeWindowType {
        
        /// <remarks/>
        rectangular,

        /// <remarks/>
        hann,
        
        /// <remarks/>
        hamming,
    }

    /// <summary>
    /// Number of spectral lines used during measurement.
    ///                             Possible values are: 1600, 3200, 6400, 12800.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum NoSpectralLinesType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("1600")]
        Item1600,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3200")]
        Item3200,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("6400")]
        Item6400,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("12800")]
        Item12800,
    }

    /// <summary>
    /// Type of input current range: 0-20mA or 4-20mA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,

    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum InputChannelTypeDataType {
        
        /// <remarks/>
        INT8,
        
        /// <remarks/>
        INT16,
        
        /// <remarks/>
        INT32,
        
        /// <remarks/>
        FLOAT32,
    }

    /// <summary>
    /// Type of output voltage range: 0-10V.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
    }

    /// <summary>
    /// Type of output current range: 0-20mA or 4-20mA.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ProductType {
        
        /// <remarks/>
        SmartCheck,
        
        /// <remarks/>
        SmartOnline,
        
        /// <remarks/>
        SmartMobile,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum SystemStatusType {
        
        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        REGULAR,
        
        /// <remarks/>
        VALIDATE_UPDATE,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        DATA_PARTITION_RESTORED,
        
        /// <remarks/>
        RESET_TO_FIRMWARE_DEFAULTS,
        
        /// <remarks/>
        FIRMWARE_DEFAULTS_RESTORED,
        
        /// <remarks/>
        RESET_TO_FACTORY_DEFAULTS,
        
        /// <remarks/>
        FACTORY_DEFAULTS_RESTORED,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TcpSettingsTypeDhcpMode {
        
        /// <remarks/>
        NO_DHCP,
        
        /// <remarks/>
        DHCP_SERVER,
        
        /// <remarks/>
        DHCP_CLIENT_QUERY_HOSTNAME,
        
        /// <remarks/>
        DHCP_CLIENT_SEND_HOSTNAME,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum OutputTypeType {
        
        /// <remarks/>
        Alarm,
        
        /// <remarks/>
        Value,
    }

    /// <summary>
    /// Reset mode.
    ///                     Possible values are:
    ///                      - REBOOT_DEVICE
    ///                      - RESET_DATA_PARTITION
    ///                      - RESET_TO_FACTORY_DEFAULTS
    ///                      - CONFIRM_RESET
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ResetModeType {
        
        /// <remarks/>
        REBOOT_DEVICE,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        RESET_TO_FACTORY_DEFAULTS,
        
        /// <remarks/>
        CONFIRM_RESET,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum UnitGroupDetailsXmlTypeOrigin {
        
        /// <remarks/>
        Iso,
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        Uni,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum MitsubishiRegisterDataType {
        
        /// <remarks/>
        INT,
        
        /// <remarks/>
        WORD,
        
        /// <remarks/>
        DINT,
        
        /// <remarks/>
        DWORD,
        
        /// <remarks/>
        REAL,
    }

    /// <summary>
    /// Result of the test of the connection to an external device.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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
    }

    /// <summary>
    /// Specifies the type of trigger signal valdiation for the calculated trigger value.
    /// 
    /// Possible values are as follows:
    /// 
    /// - "calculation_type_dc" will use the DC estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_rms" will use the RMS estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_crest" will use the Crestfactor estimate as the input for the comparison with the thresholds.
    /// - "calculation_type_peak" will use the Peak estimate in mechanical units as the input for the comparison with the thresholds.
    /// - "calculation_type_peak2peak" will use the Peak2peak estimate in mechanical units as the input for the comparison with the thresholds.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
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
    }

    /// <summary>
    /// Selects the triggering edge.
    ///                       Possible values are: rising, falling.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TriggerDetailsXmlTypeEdge {
        
        /// <remarks/>
        falling,
        
        /// <remarks/>
        rising,
    }

    /// <summary>
    /// Type of installation: rigid or resilient.
    ///                       Possible values are: rigid, resilient.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum TypeOfInstallationType {
        
        /// <remarks/>
        rigid,
        
        /// <remarks/>
        resilient,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://devicevendor.example/synergia/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Serializable()]
    public enum ProtocolType {
        
        /// <remarks/>
        TCP,
        
        /// <remarks/>
        UDP,
    }
}
