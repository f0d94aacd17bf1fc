using ElsaFen.LibInternal.Communication.SmartCheckV100;
using System.Windows;

namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://sensor-portal.example/synergia/", ConfigurationName="SmartCheckV100.smartcheck")]
    public interface smartcheck {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/authenticate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        authenticateResponse1 authenticate(authenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/authenticate", ReplyAction="*")]
        System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changePasswordResponse1 changePassword(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changeDeviceName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceNameResponse1 changeDeviceName(changeDeviceNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changeDeviceName", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changeDeviceSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        changeDeviceSettingsResponse1 changeDeviceSettings(changeDeviceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/changeDeviceSettings", ReplyAction="*")]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/systemInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemInfoResponse1 systemInfo(systemInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/systemInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/loadUserList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUserListResponse loadUserList(loadUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/loadUserList", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/deleteData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        deleteDataResponse1 deleteData(deleteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/deleteData", ReplyAction="*")]
        System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/firmwareUpload", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        firmwareUploadResponse1 firmwareUpload(firmwareUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/firmwareUpload", ReplyAction="*")]
        System.Threading.Tasks.Task<firmwareUploadResponse1> firmwareUploadAsync(firmwareUploadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/unitConvert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        unitConvertRequestResponse unitConvertRequest(unitConvertRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/unitConvert", ReplyAction="*")]
        System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/systemTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        systemTimeResponse1 systemTime(systemTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartcheck/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/liveViewData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveViewDataResponse liveViewData(liveViewDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/liveViewData", ReplyAction="*")]
        System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/liveCharacteristicValue", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        liveCharacteristicValueResponse liveCharacteristicValue(liveCharacteristicValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/liveCharacteristicValue", ReplyAction="*")]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadSignal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadSignalResponse1 loadSignal(loadSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadSignal", ReplyAction="*")]
        System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadTrend", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendResponse1 loadTrend(loadTrendRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadTrend", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadAlarmValues", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmValuesResponse1 loadAlarmValues(loadAlarmValuesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/loadAlarmValues", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/resetAlarmStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        resetAlarmStatusResponse1 resetAlarmStatus(resetAlarmStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/resetAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/startLearningMode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        startLearningModeResponse1 startLearningMode(startLearningModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/startLearningMode", ReplyAction="*")]
        System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/interruptMeasurement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        interruptMeasurementResponse1 interruptMeasurement(interruptMeasurementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/interruptMeasurement", ReplyAction="*")]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/testExternalDeviceConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        testExternalDeviceConnectionResponse1 testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/synergia/testExternalDeviceConnection", ReplyAction="*")]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingManufacturerResponse1 loadBearingManufacturer(loadBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeBearingManufacturer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingManufacturerResponse1 storeBearingManufacturer(storeBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeBearingManufacturer", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadBearingCacheResponse1 loadBearingCache(loadBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeBearingCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeBearingCacheResponse1 storeBearingCache(storeBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeBearingCache", ReplyAction="*")]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadJobData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadJobDataResponse1 loadJobData(loadJobDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadJobData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadCharacteristicValueData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataResponse1 loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadCharacteristicValueData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadMeasurementData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMeasurementDataResponse1 loadMeasurementData(loadMeasurementDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadCharacteristicValueDataMeasurementDataMapResponse1 loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadCharacteristicValueDataMeasurementDataMap", ReplyAction="*")]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadAlarmData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmDataResponse1 loadAlarmData(loadAlarmDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadAlarmData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadAlarmMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadAlarmMapResponse1 loadAlarmMap(loadAlarmMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadAlarmMap", ReplyAction="*")]
        System.Threading.Tasks.Task<loadAlarmMapResponse1> loadAlarmMapAsync(loadAlarmMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeAlarmMap", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeAlarmMapResponse1 storeAlarmMap(storeAlarmMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeAlarmMap", ReplyAction="*")]
        System.Threading.Tasks.Task<storeAlarmMapResponse1> storeAlarmMapAsync(storeAlarmMapRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadLogBookResponse1 loadLogBook(loadLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeLogBook", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeLogBookResponse1 storeLogBook(storeLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeLogBook", ReplyAction="*")]
        System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadTrendData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTrendDataResponse1 loadTrendData(loadTrendDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadTrendData", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadVersionInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadVersionInfoResponse1 loadVersionInfo(loadVersionInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadVersionInfo", ReplyAction="*")]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadConfigurationResponse1 loadConfiguration(loadConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeConfigurationResponse1 storeConfiguration(storeConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeConfiguration", ReplyAction="*")]
        System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadFeaturesResponse1 loadFeatures(loadFeaturesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadFeatures", ReplyAction="*")]
        System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUsersResponse1 loadUsers(loadUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeUsers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeUsersResponse1 storeUsers(storeUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeUsers", ReplyAction="*")]
        System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadMachineStructure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadMachineStructureResponse1 loadMachineStructure(loadMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeMachineStructure", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeMachineStructureResponse1 storeMachineStructure(storeMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeMachineStructure", ReplyAction="*")]
        System.Threading.Tasks.Task<storeMachineStructureResponse1> storeMachineStructureAsync(storeMachineStructureRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadTemplatesResponse1 loadTemplates(loadTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        storeTemplatesResponse1 storeTemplates(storeTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/storeTemplates", ReplyAction="*")]
        System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadUnits", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseTemplateConfigType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(SearchCriteria))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseRequest))]
        loadUnitsResponse1 loadUnits(loadUnitsRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://sensor-portal.example/smartsensor/loadUnits", ReplyAction="*")]
        System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest1 request);
    }
}
