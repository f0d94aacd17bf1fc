namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://vendor.example/2025/06/23/synergia/", ConfigurationName="SmartCheckV20250623.smartcheck")]
    public interface smartcheck {
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/authenticate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceName", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceSecurity", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceSecurityResponse1 changeDeviceSecurity(changeDeviceSecurityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceSecurity", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSecurityResponse1> changeDeviceSecurityAsync(changeDeviceSecurityRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeSmartWebSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeSmartWebSettingsResponse1 changeSmartWebSettings(changeSmartWebSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeSmartWebSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(changeSmartWebSettingsRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeDeviceSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/systemInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/systemInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUserList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteData", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/unitConvert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/unitConvert", ReplyAction="*")]
        System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/systemTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/showLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse showLicenses(showLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/showLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> showLicensesAsync(showLicensesRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/addLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse addLicenses(addLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/addLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> addLicensesAsync(addLicensesRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteLicenses", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse deleteLicenses(deleteLicensesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> deleteLicensesAsync(deleteLicensesRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/timeZoneInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        timeZoneInfoResponse timeZoneInfo(timeZoneInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/timeZoneInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<timeZoneInfoResponse> timeZoneInfoAsync(timeZoneInfoRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveViewData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveViewData", ReplyAction="*")]
        System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/taskSchedulerInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        taskSchedulerInfoResponse1 taskSchedulerInfo(taskSchedulerInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/taskSchedulerInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<taskSchedulerInfoResponse1> taskSchedulerInfoAsync(taskSchedulerInfoRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveCharacteristicValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveCharacteristicValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveOutputValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveOutputValueResponse liveOutputValue(liveOutputValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/liveOutputValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveOutputValueResponse> liveOutputValueAsync(liveOutputValueRequest request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTimeSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTimeSignalResponse1 loadTimeSignal(loadTimeSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTimeSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/ClassificationMatrices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadClassificationMatricesResponse loadClassificationMatrices(loadClassificationMatricesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/ClassificationMatrices", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationMatricesResponse> loadClassificationMatricesAsync(loadClassificationMatricesRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTrend", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTrend", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadAlarmValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadAlarmValues", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetAlarmStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/startLearningMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/startLearningMode", ReplyAction="*")]
        System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/interruptMeasurement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/interruptMeasurement", ReplyAction="*")]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/testExternalDeviceConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/testOutput", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        testOutputResponse1 testOutput(testOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/testOutput", ReplyAction="*")]
        System.Threading.Tasks.Task<testOutputResponse1> testOutputAsync(testOutputRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/moduleIdentify", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        moduleIdentifyResponse moduleIdentify(moduleIdentifyRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/moduleIdentify", ReplyAction="*")]
        System.Threading.Tasks.Task<moduleIdentifyResponse> moduleIdentifyAsync(moduleIdentifyRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeModuleParameter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeModuleParameterResponse1 changeModuleParameter(changeModuleParameterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/changeModuleParameter", ReplyAction="*")]
        System.Threading.Tasks.Task<changeModuleParameterResponse1> changeModuleParameterAsync(changeModuleParameterRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteModuleResponse1 deleteModule(deleteModuleRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteModule", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteModuleResponse1> deleteModuleAsync(deleteModuleRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetDeviceResponse1 resetDevice(resetDeviceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteUnusedBearingsResponse1 deleteUnusedBearings(deleteUnusedBearingsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/fileUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        fileUploadResponse1 fileUpload(fileUploadRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/fileUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<fileUploadResponse1> fileUploadAsync(fileUploadRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetHourMeter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetHourMeterResponse1 resetHourMeter(resetHourMeterRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/resetHourMeter", ReplyAction="*")]
        System.Threading.Tasks.Task<resetHourMeterResponse1> resetHourMeterAsync(resetHourMeterRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/manualJobTrigger", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        manualJobTriggerResponse1 manualJobTrigger(manualJobTriggerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/manualJobTrigger", ReplyAction="*")]
        System.Threading.Tasks.Task<manualJobTriggerResponse1> manualJobTriggerAsync(manualJobTriggerRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/externalDeviceInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        externalDeviceInfoResponse externalDeviceInfo(externalDeviceInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/externalDeviceInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<externalDeviceInfoResponse> externalDeviceInfoAsync(externalDeviceInfoRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/commitOilChange", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        commitOilChangeResponse1 commitOilChange(commitOilChangeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/commitOilChange", ReplyAction="*")]
        System.Threading.Tasks.Task<commitOilChangeResponse1> commitOilChangeAsync(commitOilChangeRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadJobData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadJobData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadCharacteristicValueData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadCharacteristicValueData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadMeasurementData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadAlarmData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadAlarmData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadClassificationData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadClassificationDataResponse1 loadClassificationData(loadClassificationDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadClassificationData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationDataResponse1> loadClassificationDataAsync(loadClassificationDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTrendData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTrendData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadVersionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadVersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadFeatures", ReplyAction="*")]
        System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/storeTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUnits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadUnits", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
        
        // CODEGEN: Parameter request requires additional schema information that cannot be captured using the parameter mode. The specific attribute is 'System.Xml.Serialization.XmlElementAttribute'.
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadMachineStructure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://vendor.example/2025/06/23/synergia/loadMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
    }
}
