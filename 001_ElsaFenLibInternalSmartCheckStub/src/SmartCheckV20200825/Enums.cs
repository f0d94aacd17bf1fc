namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20200825 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum AnalogOutputTypeType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum AuthTypeType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        BASIC,
        
        /// <remarks/>
        NTLM,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
        
        /// <remarks/>
        ProLinkChannel,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum DataTypeType {
        
        /// <remarks/>
        INT8,
        
        /// <remarks/>
        INT16,
        
        /// <remarks/>
        INT32,
        
        /// <remarks/>
        FLOAT32,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum DhcpModeType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum DigitalOutputTypeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("pre alarm")]
        prealarm,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("main alarm")]
        mainalarm,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum EdgeType {
        
        /// <remarks/>
        falling,
        
        /// <remarks/>
        rising,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum EventTriggerTypeEventType {
        
        /// <remarks/>
        EVENT_OIL_TEMPERATURE_LT_THETA_MIN,

        /// <remarks/>
        EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT,

        /// <remarks/>
        EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT,

        /// <remarks/>
        EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT,
        
        /// <remarks/>
        EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum InputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("+-10V")]
        Item10V,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType {
        
        /// <remarks/>
        GroupId,
        
        /// <remarks/>
        ProductId,
        
        /// <remarks/>
        SerialNumber,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType1 {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Hours,
        
        /// <remarks/>
        Minutes,
        
        /// <remarks/>
        Months,
        
        /// <remarks/>
        Weeks,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType2 {
        
        /// <remarks/>
        AlwaysSave,
        
        /// <remarks/>
        DoNotSave,
        
        /// <remarks/>
        Time,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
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
        ISO10816,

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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType4 {
        
        /// <remarks/>
        Days,
        
        /// <remarks/>
        Hours,
        
        /// <remarks/>
        Minutes,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/", IncludeInSchema=false)]
    [System.SerializableAttribute()]
    public enum ItemChoiceType5 {
        
        /// <remarks/>
        DeleteAllExisting,
        
        /// <remarks/>
        ReplaceAllExisting,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum LocalizationType {
        
        /// <remarks/>
        @default,
        
        /// <remarks/>
        en_GB,
        
        /// <remarks/>
        de_DE,
        
        /// <remarks/>
        es_ES,
        
        /// <remarks/>
        zh_CN,
        
        /// <remarks/>
        fr_FR,
        
        /// <remarks/>
        ja_JP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("25600")]
        Item25600,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OPCUAEncryptionType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        Basic256Sha256,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OPCUATypeDataType {
        
        /// <remarks/>
        FLOAT,
        
        /// <remarks/>
        INTEGER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OilTemperatureOverrunModeType {
        
        /// <remarks/>
        TIME,

        /// <remarks/>
        PERCENT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OriginType {
        
        /// <remarks/>
        Iso,
        
        /// <remarks/>
        US,
        
        /// <remarks/>
        Uni,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OutputCurrentRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_20mA")]
        Item0_20mA,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4_20mA")]
        Item4_20mA,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OutputTypeType {

        /// <remarks/>
        Alarm,
        
        /// <remarks/>
        Value,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lower Main Alarm")]
        LowerMainAlarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Lower Pre Alarm")]
        LowerPreAlarm,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Pre Alarm")]
        PreAlarm,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Main Alarm")]
        MainAlarm,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum OutputVoltageRangeType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0_10V")]
        Item0_10V,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum PriorityType {
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum ProductType {
        
        /// <remarks/>
        SmartCheck,
        
        /// <remarks/>
        SmartOnline,

        /// <remarks/>
        SmartMobile,

        /// <remarks/>
        SmartRail,

        /// <remarks/>
        ProLink,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum ProtocolType {
        
        /// <remarks/>
        TCP,
        
        /// <remarks/>
        UDP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum SpeedTypeType {
        
        /// <remarks/>
        DISABLED,
        
        /// <remarks/>
        PULSE,
        
        /// <remarks/>
        SPEED,

        /// <remarks/>
        A_B_ENCODER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum SupplyCurrentType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("2mA")]
        Item2mA,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4.7mA")]
        Item47mA,
        
        /// <remarks/>
        off_AC,
        
        /// <remarks/>
        off_DC,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum SystemStatusType {

        /// <remarks/>
        UNKNOWN,
        
        /// <remarks/>
        REGULAR,
        
        /// <remarks/>
        RESET_DATA_PARTITION,
        
        /// <remarks/>
        DATA_PARTITION_RESTORED,
        
        /// <remarks/>
        RESET_TO_FIRMWARE_DEFAULTS,
        
        /// <remarks/>
        FIRMWARE_DEFAULTS_RESTORED,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum TlsType {
        
        /// <remarks/>
        NONE,
        
        /// <remarks/>
        STARTTLS,
        
        /// <remarks/>
        SSL,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum TransferModeType {
        
        /// <remarks/>
        Binary,
        
        /// <remarks/>
        ASCII,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum TypeOfInstallationType {
        
        /// <remarks/>
        rigid,
        
        /// <remarks/>
        resilient,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum TypeType {
        
        /// <remarks/>
        FIR,
        
        /// <remarks/>
        IIR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2020/08/25/synergia/")]
    [System.SerializableAttribute()]
    public enum WindowTypeType {
        
        /// <remarks/>
        rectangular,
        
        /// <remarks/>
        hann,
        
        /// <remarks/>
        hamming,
    }
}
