#pragma warning disable 1591

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", ConfigurationName="SmartCheckV20150930.smartcheck")]
    public interface smartcheck {
        
        // CODEGEN: Generating message contract since the operation authenticate is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/authenticate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        // CODEGEN: Generating message contract since the operation changePassword is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        // CODEGEN: Generating message contract since the operation changeDeviceName is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changeDeviceName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changeDeviceName", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        // CODEGEN: Generating message contract since the operation changeDeviceSettings is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changeDeviceSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/changeDeviceSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        // CODEGEN: Generating message contract since the operation systemInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/systemInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/systemInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation loadUserList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUserList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/deleteData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/deleteData", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        // CODEGEN: Generating message contract since the operation firmwareUpload is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/firmwareUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        firmwareUploadResponse1 firmwareUpload(firmwareUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/firmwareUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<firmwareUploadResponse1> firmwareUploadAsync(firmwareUploadRequest request);
        
        // CODEGEN: Generating message contract since the operation unitConvert is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/unitConvert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/unitConvert", ReplyAction="*")]
        System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        // CODEGEN: Generating message contract since the operation systemTime is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/systemTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        // CODEGEN: Generating message contract since the operation liveViewData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/liveViewData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/liveViewData", ReplyAction="*")]
        System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        // CODEGEN: Generating message contract since the operation liveCharacteristicValue is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/liveCharacteristicValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/liveCharacteristicValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        // CODEGEN: Generating message contract since the operation loadSignal is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadTimeSignal is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTimeSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadTimeSignalResponse1 loadTimeSignal(loadTimeSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTimeSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadTrend is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTrend", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTrend", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadAlarmValues is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadAlarmValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadAlarmValues", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        // CODEGEN: Generating message contract since the operation resetAlarmStatus is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/resetAlarmStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/resetAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        // CODEGEN: Generating message contract since the operation startLearningMode is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/startLearningMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/startLearningMode", ReplyAction="*")]
        System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        // CODEGEN: Generating message contract since the operation interruptMeasurement is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/interruptMeasurement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/interruptMeasurement", ReplyAction="*")]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        // CODEGEN: Generating message contract since the operation testExternalDeviceConnection is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/testExternalDeviceConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        // CODEGEN: Generating message contract since the operation testOutput is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/testOutput", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        testOutputResponse1 testOutput(testOutputRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/testOutput", ReplyAction="*")]
        System.Threading.Tasks.Task<testOutputResponse1> testOutputAsync(testOutputRequest1 request);
        
        // CODEGEN: Generating message contract since the operation resetDevice is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/resetDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        resetDeviceResponse1 resetDevice(resetDeviceRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/resetDevice", ReplyAction="*")]
        System.Threading.Tasks.Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest1 request);
        
        // CODEGEN: Generating message contract since the operation deleteUnusedBearingsResponse is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        deleteUnusedBearingsResponse1 deleteUnusedBearings(deleteUnusedBearingsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/deleteUnusedBearingsResponse", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadBearingManufacturer is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeBearingManufacturer is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadBearingCache is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeBearingCache is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadJobData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadJobData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadJobData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadCharacteristicValueData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadCharacteristicValueData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadCharacteristicValueData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadMeasurementData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadMeasurementData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadCharacteristicValueDataMeasurementDataMap is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadCharacteristicValueDataMeasurementDataMap" +
            "", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadCharacteristicValueDataMeasurementDataMap" +
            "", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadAlarmData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadAlarmData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadAlarmData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadLogBook is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeLogBook is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadTrendData is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTrendData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTrendData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadVersionInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadVersionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadVersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeConfiguration is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadFeatures is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadFeatures", ReplyAction="*")]
        System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadTemplates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        // CODEGEN: Generating message contract since the operation storeTemplates is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/storeTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadUnits is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUnits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadUnits", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
        
        // CODEGEN: Generating message contract since the operation loadMachineStructure is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadMachineStructure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownType(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownType(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownType(typeof(BaseRequest))]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://device-api.example/2015/09/30/synergia/loadMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
    }
}
#pragma warning restore 1591
