namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210128 {
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://vendor.example/2021/01/28/synergia/", ConfigurationName="SmartCheckV20210128.smartcheck")]
    public interface smartcheck {
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/authenticate", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/authenticate", ReplyAction="*")]
        Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changePassword", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changePassword", ReplyAction="*")]
        Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceName", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceName", ReplyAction="*")]
        Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceSecurity", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceSecurityResponse1 changeDeviceSecurity(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceSecurity", ReplyAction="*")]
        Task<changeDeviceSecurityResponse1> changeDeviceSecurityAsync(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceSettings", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeDeviceSettings", ReplyAction="*")]
        Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/systemInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/systemInfo", ReplyAction="*")]
        Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUserList", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUserList", ReplyAction="*")]
        Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteData", ReplyAction="*")]
        Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/unitConvert", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/unitConvert", ReplyAction="*")]
        Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/systemTime", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/systemTime", ReplyAction="*")]
        Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/showLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse showLicenses(showLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/showLicenses", ReplyAction="*")]
        Task<showLicensesResponse> showLicensesAsync(showLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/addLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse addLicenses(addLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/addLicenses", ReplyAction="*")]
        Task<showLicensesResponse> addLicensesAsync(addLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteLicenses", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        showLicensesResponse deleteLicenses(deleteLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteLicenses", ReplyAction="*")]
        Task<showLicensesResponse> deleteLicensesAsync(deleteLicensesRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/timeZoneInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        timeZoneInfoResponse timeZoneInfo(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/timeZoneInfo", ReplyAction="*")]
        Task<timeZoneInfoResponse> timeZoneInfoAsync(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveViewData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveViewData", ReplyAction="*")]
        Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveCharacteristicValue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveCharacteristicValue", ReplyAction="*")]
        Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveOutputValue", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveOutputValueResponse liveOutputValue(liveOutputValueRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/liveOutputValue", ReplyAction="*")]
        Task<liveOutputValueResponse> liveOutputValueAsync(liveOutputValueRequest request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadSignal", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadSignal", ReplyAction="*")]
        Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTimeSignal", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTimeSignalResponse1 loadTimeSignal(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTimeSignal", ReplyAction="*")]
        Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/ClassificationMatrices", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadClassificationMatricesResponse loadClassificationMatrices(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/ClassificationMatrices", ReplyAction="*")]
        Task<loadClassificationMatricesResponse> loadClassificationMatricesAsync(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTrend", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTrend", ReplyAction="*")]
        Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadAlarmValues", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadAlarmValues", ReplyAction="*")]
        Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetAlarmStatus", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetAlarmStatus", ReplyAction="*")]
        Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/startLearningMode", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/startLearningMode", ReplyAction="*")]
        Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/interruptMeasurement", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/interruptMeasurement", ReplyAction="*")]
        Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/testExternalDeviceConnection", ReplyAction="*")]
        Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/testOutput", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        testOutputResponse1 testOutput(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/testOutput", ReplyAction="*")]
        Task<testOutputResponse1> testOutputAsync(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/moduleIdentify", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        moduleIdentifyResponse moduleIdentify(moduleIdentifyRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/moduleIdentify", ReplyAction="*")]
        Task<moduleIdentifyResponse> moduleIdentifyAsync(moduleIdentifyRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeModuleParameter", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeModuleParameterResponse1 changeModuleParameter(changeModuleParameterRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/changeModuleParameter", ReplyAction="*")]
        Task<changeModuleParameterResponse1> changeModuleParameterAsync(changeModuleParameterRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteModule", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteModuleResponse1 deleteModule(deleteModuleRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteModule", ReplyAction="*")]
        Task<deleteModuleResponse1> deleteModuleAsync(deleteModuleRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetDevice", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetDeviceResponse1 resetDevice(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetDevice", ReplyAction="*")]
        Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteUnusedBearingsResponse1 deleteUnusedBearings(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/fileUpload", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        fileUploadResponse1 fileUpload(fileUploadRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/fileUpload", ReplyAction="*")]
        Task<fileUploadResponse1> fileUploadAsync(fileUploadRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetHourMeter", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetHourMeterResponse1 resetHourMeter(resetHourMeterRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/resetHourMeter", ReplyAction="*")]
        Task<resetHourMeterResponse1> resetHourMeterAsync(resetHourMeterRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/commitOilChange", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        commitOilChangeResponse1 commitOilChange(commitOilChangeRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/commitOilChange", ReplyAction="*")]
        Task<commitOilChangeResponse1> commitOilChangeAsync(commitOilChangeRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadBearingManufacturer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadBearingManufacturer", ReplyAction="*")]
        Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeBearingManufacturer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeBearingManufacturer", ReplyAction="*")]
        Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadBearingCache", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadBearingCache", ReplyAction="*")]
        Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeBearingCache", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeBearingCache", ReplyAction="*")]
        Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadJobData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadJobData", ReplyAction="*")]
        Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadCharacteristicValueData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadCharacteristicValueData", ReplyAction="*")]
        Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadMeasurementData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadMeasurementData", ReplyAction="*")]
        Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadAlarmData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadAlarmData", ReplyAction="*")]
        Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadClassificationData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadClassificationDataResponse1 loadClassificationData(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadClassificationData", ReplyAction="*")]
        Task<loadClassificationDataResponse1> loadClassificationDataAsync(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadLogBook", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadLogBook", ReplyAction="*")]
        Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeLogBook", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeLogBook", ReplyAction="*")]
        Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTrendData", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTrendData", ReplyAction="*")]
        Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadVersionInfo", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadVersionInfo", ReplyAction="*")]
        Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadConfiguration", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadConfiguration", ReplyAction="*")]
        Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeConfiguration", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeConfiguration", ReplyAction="*")]
        Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadFeatures", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadFeatures", ReplyAction="*")]
        Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUsers", ReplyAction="*")]
        Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeUsers", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeUsers", ReplyAction="*")]
        Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTemplates", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadTemplates", ReplyAction="*")]
        Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeTemplates", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/storeTemplates", ReplyAction="*")]
        Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUnits", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadUnits", ReplyAction="*")]
        Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadMachineStructure", ReplyAction="*")]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [OperationContractAttribute(Action="http://vendor.example/2021/01/28/synergia/loadMachineStructure", ReplyAction="*")]
        Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
    }
}
