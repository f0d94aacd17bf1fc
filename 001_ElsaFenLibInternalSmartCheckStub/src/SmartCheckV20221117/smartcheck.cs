namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://monitoring-vendor.example/2022/11/17/synergia/", ConfigurationName="SmartCheckV20221117.smartcheck")]
    public interface smartcheck
    {
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/authenticate", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changePassword", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceName", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceName", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceSecurity", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changeDeviceSecurityResponse1 changeDeviceSecurity(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceSecurity", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSecurityResponse1> changeDeviceSecurityAsync(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeSmartWebSettings", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changeSmartWebSettingsResponse1 changeSmartWebSettings(changeSmartWebSettingsRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeSmartWebSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(changeSmartWebSettingsRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceSettings", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeDeviceSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/systemInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/systemInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUserList", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteData", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/unitConvert", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/unitConvert", ReplyAction="*")]
        System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/systemTime", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/showLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        showLicensesResponse showLicenses(showLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/showLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> showLicensesAsync(showLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/addLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        showLicensesResponse addLicenses(addLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/addLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> addLicensesAsync(addLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        showLicensesResponse deleteLicenses(deleteLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteLicenses", ReplyAction="*")]
        System.Threading.Tasks.Task<showLicensesResponse> deleteLicensesAsync(deleteLicensesRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/timeZoneInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        timeZoneInfoResponse timeZoneInfo(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/timeZoneInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<timeZoneInfoResponse> timeZoneInfoAsync(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveViewData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveViewData", ReplyAction="*")]
        System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/taskSchedulerInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        taskSchedulerInfoResponse1 taskSchedulerInfo(taskSchedulerInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/taskSchedulerInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<taskSchedulerInfoResponse1> taskSchedulerInfoAsync(taskSchedulerInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveCharacteristicValue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveCharacteristicValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveOutputValue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        liveOutputValueResponse liveOutputValue(liveOutputValueRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/liveOutputValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveOutputValueResponse> liveOutputValueAsync(liveOutputValueRequest request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadSignal", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTimeSignal", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadTimeSignalResponse1 loadTimeSignal(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTimeSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/ClassificationMatrices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadClassificationMatricesResponse loadClassificationMatrices(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/ClassificationMatrices", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationMatricesResponse> loadClassificationMatricesAsync(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTrend", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTrend", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadAlarmValues", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadAlarmValues", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetAlarmStatus", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/startLearningMode", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/startLearningMode", ReplyAction="*")]
        System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/interruptMeasurement", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/interruptMeasurement", ReplyAction="*")]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/testExternalDeviceConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/testOutput", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        testOutputResponse1 testOutput(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/testOutput", ReplyAction="*")]
        System.Threading.Tasks.Task<testOutputResponse1> testOutputAsync(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/moduleIdentify", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        moduleIdentifyResponse moduleIdentify(moduleIdentifyRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/moduleIdentify", ReplyAction="*")]
        System.Threading.Tasks.Task<moduleIdentifyResponse> moduleIdentifyAsync(moduleIdentifyRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeModuleParameter", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        changeModuleParameterResponse1 changeModuleParameter(changeModuleParameterRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/changeModuleParameter", ReplyAction="*")]
        System.Threading.Tasks.Task<changeModuleParameterResponse1> changeModuleParameterAsync(changeModuleParameterRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteModule", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        deleteModuleResponse1 deleteModule(deleteModuleRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteModule", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteModuleResponse1> deleteModuleAsync(deleteModuleRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetDevice", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        resetDeviceResponse1 resetDevice(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        deleteUnusedBearingsResponse1 deleteUnusedBearings(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/fileUpload", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        fileUploadResponse1 fileUpload(fileUploadRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/fileUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<fileUploadResponse1> fileUploadAsync(fileUploadRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetHourMeter", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        resetHourMeterResponse1 resetHourMeter(resetHourMeterRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/resetHourMeter", ReplyAction="*")]
        System.Threading.Tasks.Task<resetHourMeterResponse1> resetHourMeterAsync(resetHourMeterRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/externalDeviceInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        externalDeviceInfoResponse externalDeviceInfo(externalDeviceInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/externalDeviceInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<externalDeviceInfoResponse> externalDeviceInfoAsync(externalDeviceInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/commitOilChange", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        commitOilChangeResponse1 commitOilChange(commitOilChangeRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/commitOilChange", ReplyAction="*")]
        System.Threading.Tasks.Task<commitOilChangeResponse1> commitOilChangeAsync(commitOilChangeRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadBearingManufacturer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeBearingManufacturer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadBearingCache", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeBearingCache", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadJobData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadJobData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadCharacteristicValueData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadCharacteristicValueData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadMeasurementData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadAlarmData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadAlarmData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadClassificationData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadClassificationDataResponse1 loadClassificationData(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadClassificationData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationDataResponse1> loadClassificationDataAsync(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadLogBook", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeLogBook", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTrendData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTrendData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadVersionInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadVersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadConfiguration", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeConfiguration", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadFeatures", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadFeatures", ReplyAction="*")]
        System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTemplates", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeTemplates", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/storeTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUnits", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadUnits", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadMachineStructure", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownType(typeof(BaseTemplateConfigType))]
        [ServiceKnownType(typeof(SearchCriteria))]
        [ServiceKnownType(typeof(BaseRequest))]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [OperationContractAttribute(Action="http://monitoring-vendor.example/2022/11/17/synergia/loadMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
    }
}
