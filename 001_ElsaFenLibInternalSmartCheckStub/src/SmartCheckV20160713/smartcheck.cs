namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://device-vendor.example/2016/07/13/synergia/", ConfigurationName="SmartCheckV20160713.smartcheck")]
    public interface smartcheck {
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/authenticate", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changePassword", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceName", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceName", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceSecurity", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        changeDeviceSecurityResponse1 changeDeviceSecurity(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceSecurity", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSecurityResponse1> changeDeviceSecurityAsync(changeDeviceSecurityRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceSettings", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/changeDeviceSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/systemInfo", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/systemInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUserList", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/deleteData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/deleteData", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/unitConvert", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/unitConvert", ReplyAction="*")]
        System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/systemTime", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/licenses", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        licensesResponse licenses(licensesRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/licenses", ReplyAction="*")]
        System.Threading.Tasks.Task<licensesResponse> licensesAsync(licensesRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/timeZoneInfo", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        timeZoneInfoResponse timeZoneInfo(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/timeZoneInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<timeZoneInfoResponse> timeZoneInfoAsync(timeZoneInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/liveViewData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/liveViewData", ReplyAction="*")]
        System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/liveCharacteristicValue", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/liveCharacteristicValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadSignal", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTimeSignal", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadTimeSignalResponse1 loadTimeSignal(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTimeSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/ClassificationMatrices", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadClassificationMatricesResponse loadClassificationMatrices(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/ClassificationMatrices", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationMatricesResponse> loadClassificationMatricesAsync(loadClassificationMatricesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTrend", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTrend", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadAlarmValues", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadAlarmValues", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/resetAlarmStatus", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/resetAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/startLearningMode", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/startLearningMode", ReplyAction="*")]
        System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/interruptMeasurement", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/interruptMeasurement", ReplyAction="*")]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/testExternalDeviceConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/testOutput", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        testOutputResponse1 testOutput(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/testOutput", ReplyAction="*")]
        System.Threading.Tasks.Task<testOutputResponse1> testOutputAsync(testOutputRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/resetDevice", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        resetDeviceResponse1 resetDevice(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/resetDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        deleteUnusedBearingsResponse1 deleteUnusedBearings(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadBearingManufacturer", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeBearingManufacturer", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadBearingCache", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeBearingCache", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadJobData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadJobData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadCharacteristicValueData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadCharacteristicValueData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadMeasurementData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadAlarmData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadAlarmData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadClassificationData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadClassificationDataResponse1 loadClassificationData(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadClassificationData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadClassificationDataResponse1> loadClassificationDataAsync(loadClassificationDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadLogBook", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeLogBook", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTrendData", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTrendData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadVersionInfo", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadVersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadConfiguration", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeConfiguration", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadFeatures", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadFeatures", ReplyAction="*")]
        System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUsers", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeUsers", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTemplates", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeTemplates", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/storeTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUnits", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadUnits", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadMachineStructure", ReplyAction="*")]
        [ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [ServiceKnownTypeAttribute(typeof(BaseRequest))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [OperationContractAttribute(Action="http://device-vendor.example/2016/07/13/synergia/loadMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
    }
}
