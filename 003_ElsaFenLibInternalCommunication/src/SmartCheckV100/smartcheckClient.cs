namespace ElsaFen.LibInternal.Communication.SmartCheckV100 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class smartcheckClient : System.ServiceModel.ClientBase<smartcheck>, smartcheck {

        public smartcheckClient() {
        }

        public smartcheckClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public smartcheckClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public smartcheckClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public smartcheckClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        authenticateResponse1 smartcheck.authenticate(authenticateRequest request) {
            return base.Channel.authenticate(request);
        }

        public authenticateResponse authenticate(authenticate authenticate1) {
            authenticateRequest inValue = new authenticateRequest();
            inValue.authenticate = authenticate1;
            authenticateResponse1 retVal = ((smartcheck)(this)).authenticate(inValue);
            return retVal.authenticateResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<authenticateResponse1> smartcheck.authenticateAsync(authenticateRequest request) {
            return base.Channel.authenticateAsync(request);
        }

        public System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticate authenticate) {
            authenticateRequest inValue = new authenticateRequest();
            inValue.authenticate = authenticate;
            return ((smartcheck)(this)).authenticateAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changePasswordResponse1 smartcheck.changePassword(changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }

        public changePasswordResponse changePassword(changePassword changePassword1) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.changePassword = changePassword1;
            changePasswordResponse1 retVal = ((smartcheck)(this)).changePassword(inValue);
            return retVal.changePasswordResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePasswordResponse1> smartcheck.changePasswordAsync(changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }

        public System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePassword changePassword) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.changePassword = changePassword;
            return ((smartcheck)(this)).changePasswordAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDeviceNameResponse1 smartcheck.changeDeviceName(changeDeviceNameRequest request) {
            return base.Channel.changeDeviceName(request);
        }

        public changeDeviceNameResponse changeDeviceName(changeDeviceName changeDeviceName1) {
            changeDeviceNameRequest inValue = new changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName1;
            changeDeviceNameResponse1 retVal = ((smartcheck)(this)).changeDeviceName(inValue);
            return retVal.changeDeviceNameResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeDeviceNameResponse1> smartcheck.changeDeviceNameAsync(changeDeviceNameRequest request) {
            return base.Channel.changeDeviceNameAsync(request);
        }

        public System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceName changeDeviceName) {
            changeDeviceNameRequest inValue = new changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName;
            return ((smartcheck)(this)).changeDeviceNameAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDeviceSettingsResponse1 smartcheck.changeDeviceSettings(changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettings(request);
        }

        public changeDeviceSettingsResponse changeDeviceSettings(changeDeviceSettings changeDeviceSettings1) {
            changeDeviceSettingsRequest inValue = new changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings1;
            changeDeviceSettingsResponse1 retVal = ((smartcheck)(this)).changeDeviceSettings(inValue);
            return retVal.changeDeviceSettingsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changeDeviceSettingsResponse1> smartcheck.changeDeviceSettingsAsync(changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettingsAsync(request);
        }

        public System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettings changeDeviceSettings) {
            changeDeviceSettingsRequest inValue = new changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings;
            return ((smartcheck)(this)).changeDeviceSettingsAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        systemInfoResponse1 smartcheck.systemInfo(systemInfoRequest request) {
            return base.Channel.systemInfo(request);
        }

        public systemInfoResponse systemInfo(systemInfo systemInfo1) {
            systemInfoRequest inValue = new systemInfoRequest();
            inValue.systemInfo = systemInfo1;
            systemInfoResponse1 retVal = ((smartcheck)(this)).systemInfo(inValue);
            return retVal.systemInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<systemInfoResponse1> smartcheck.systemInfoAsync(systemInfoRequest request) {
            return base.Channel.systemInfoAsync(request);
        }

        public System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfo systemInfo) {
            systemInfoRequest inValue = new systemInfoRequest();
            inValue.systemInfo = systemInfo;
            return ((smartcheck)(this)).systemInfoAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUserListResponse smartcheck.loadUserList(loadUserListRequest request) {
            return base.Channel.loadUserList(request);
        }

        public string[] loadUserList(loadUserList loadUserList1) {
            loadUserListRequest inValue = new loadUserListRequest();
            inValue.loadUserList = loadUserList1;
            loadUserListResponse retVal = ((smartcheck)(this)).loadUserList(inValue);
            return retVal.loadUserListResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadUserListResponse> smartcheck.loadUserListAsync(loadUserListRequest request) {
            return base.Channel.loadUserListAsync(request);
        }

        public System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserList loadUserList) {
            loadUserListRequest inValue = new loadUserListRequest();
            inValue.loadUserList = loadUserList;
            return ((smartcheck)(this)).loadUserListAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDataResponse1 smartcheck.deleteData(deleteDataRequest request) {
            return base.Channel.deleteData(request);
        }

        public deleteDataResponse deleteData(deleteData deleteData1) {
            deleteDataRequest inValue = new deleteDataRequest();
            inValue.deleteData = deleteData1;
            deleteDataResponse1 retVal = ((smartcheck)(this)).deleteData(inValue);
            return retVal.deleteDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<deleteDataResponse1> smartcheck.deleteDataAsync(deleteDataRequest request) {
            return base.Channel.deleteDataAsync(request);
        }

        public System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteData deleteData) {
            deleteDataRequest inValue = new deleteDataRequest();
            inValue.deleteData = deleteData;
            return ((smartcheck)(this)).deleteDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        firmwareUploadResponse1 smartcheck.firmwareUpload(firmwareUploadRequest request) {
            return base.Channel.firmwareUpload(request);
        }

        public firmwareUploadResponse firmwareUpload(firmwareUpload firmwareUpload1) {
            firmwareUploadRequest inValue = new firmwareUploadRequest();
            inValue.firmwareUpload = firmwareUpload1;
            firmwareUploadResponse1 retVal = ((smartcheck)(this)).firmwareUpload(inValue);
            return retVal.firmwareUploadResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<firmwareUploadResponse1> smartcheck.firmwareUploadAsync(firmwareUploadRequest request) {
            return base.Channel.firmwareUploadAsync(request);
        }

        public System.Threading.Tasks.Task<firmwareUploadResponse1> firmwareUploadAsync(firmwareUpload firmwareUpload) {
            firmwareUploadRequest inValue = new firmwareUploadRequest();
            inValue.firmwareUpload = firmwareUpload;
            return ((smartcheck)(this)).firmwareUploadAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unitConvertRequestResponse smartcheck.unitConvertRequest(unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequest(request);
        }

        public unitConvertResponse unitConvertRequest(unitConvertRequest unitConvertRequest1) {
            unitConvertRequestRequest inValue = new unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest1;
            unitConvertRequestResponse retVal = ((smartcheck)(this)).unitConvertRequest(inValue);
            return retVal.unitConvertResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<unitConvertRequestResponse> smartcheck.unitConvertRequestAsync(unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequestAsync(request);
        }

        public System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequest unitConvertRequest) {
            unitConvertRequestRequest inValue = new unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest;
            return ((smartcheck)(this)).unitConvertRequestAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        systemTimeResponse1 smartcheck.systemTime(systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }

        public systemTimeResponse systemTime(systemTime systemTime1) {
            systemTimeRequest inValue = new systemTimeRequest();
            inValue.systemTime = systemTime1;
            systemTimeResponse1 retVal = ((smartcheck)(this)).systemTime(inValue);
            return retVal.systemTimeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<systemTimeResponse1> smartcheck.systemTimeAsync(systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }

        public System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTime systemTime) {
            systemTimeRequest inValue = new systemTimeRequest();
            inValue.systemTime = systemTime;
            return ((smartcheck)(this)).systemTimeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        liveViewDataResponse smartcheck.liveViewData(liveViewDataRequest request) {
            return base.Channel.liveViewData(request);
        }

        public LiveViewDataType[] liveViewData(liveViewData liveViewData1) {
            liveViewDataRequest inValue = new liveViewDataRequest();
            inValue.liveViewData = liveViewData1;
            liveViewDataResponse retVal = ((smartcheck)(this)).liveViewData(inValue);
            return retVal.liveViewDataResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<liveViewDataResponse> smartcheck.liveViewDataAsync(liveViewDataRequest request) {
            return base.Channel.liveViewDataAsync(request);
        }

        public System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewData liveViewData) {
            liveViewDataRequest inValue = new liveViewDataRequest();
            inValue.liveViewData = liveViewData;
            return ((smartcheck)(this)).liveViewDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        liveCharacteristicValueResponse smartcheck.liveCharacteristicValue(liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValue(request);
        }

        public LiveCharacteristicValueDataType[] liveCharacteristicValue(liveCharacteristicValue liveCharacteristicValue1) {
            liveCharacteristicValueRequest inValue = new liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue1;
            liveCharacteristicValueResponse retVal = ((smartcheck)(this)).liveCharacteristicValue(inValue);
            return retVal.liveCharacteristicValueResponse1;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<liveCharacteristicValueResponse> smartcheck.liveCharacteristicValueAsync(liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValueAsync(request);
        }

        public System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValue liveCharacteristicValue) {
            liveCharacteristicValueRequest inValue = new liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue;
            return ((smartcheck)(this)).liveCharacteristicValueAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadSignalResponse1 smartcheck.loadSignal(loadSignalRequest1 request) {
            return base.Channel.loadSignal(request);
        }

        public loadSignalResponse loadSignal(loadSignalRequest loadSignalRequest) {
            loadSignalRequest1 inValue = new loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            loadSignalResponse1 retVal = ((smartcheck)(this)).loadSignal(inValue);
            return retVal.loadSignalResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadSignalResponse1> smartcheck.loadSignalAsync(loadSignalRequest1 request) {
            return base.Channel.loadSignalAsync(request);
        }

        public System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest loadSignalRequest) {
            loadSignalRequest1 inValue = new loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((smartcheck)(this)).loadSignalAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTrendResponse1 smartcheck.loadTrend(loadTrendRequest1 request) {
            return base.Channel.loadTrend(request);
        }

        public loadTrendResponse loadTrend(loadTrendRequest loadTrendRequest) {
            loadTrendRequest1 inValue = new loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            loadTrendResponse1 retVal = ((smartcheck)(this)).loadTrend(inValue);
            return retVal.loadTrendResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadTrendResponse1> smartcheck.loadTrendAsync(loadTrendRequest1 request) {
            return base.Channel.loadTrendAsync(request);
        }

        public System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest loadTrendRequest) {
            loadTrendRequest1 inValue = new loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((smartcheck)(this)).loadTrendAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadAlarmValuesResponse1 smartcheck.loadAlarmValues(loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValues(request);
        }

        public loadAlarmValuesResponse loadAlarmValues(loadAlarmValuesRequest loadAlarmValuesRequest) {
            loadAlarmValuesRequest1 inValue = new loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            loadAlarmValuesResponse1 retVal = ((smartcheck)(this)).loadAlarmValues(inValue);
            return retVal.loadAlarmValuesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadAlarmValuesResponse1> smartcheck.loadAlarmValuesAsync(loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValuesAsync(request);
        }

        public System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest loadAlarmValuesRequest) {
            loadAlarmValuesRequest1 inValue = new loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((smartcheck)(this)).loadAlarmValuesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        resetAlarmStatusResponse1 smartcheck.resetAlarmStatus(resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatus(request);
        }

        public resetAlarmStatusResponse resetAlarmStatus(resetAlarmStatusRequest resetAlarmStatusRequest) {
            resetAlarmStatusRequest1 inValue = new resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            resetAlarmStatusResponse1 retVal = ((smartcheck)(this)).resetAlarmStatus(inValue);
            return retVal.resetAlarmStatusResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<resetAlarmStatusResponse1> smartcheck.resetAlarmStatusAsync(resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatusAsync(request);
        }

        public System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest resetAlarmStatusRequest) {
            resetAlarmStatusRequest1 inValue = new resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((smartcheck)(this)).resetAlarmStatusAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startLearningModeResponse1 smartcheck.startLearningMode(startLearningModeRequest1 request) {
            return base.Channel.startLearningMode(request);
        }

        public startLearningModeResponse startLearningMode(startLearningModeRequest startLearningModeRequest) {
            startLearningModeRequest1 inValue = new startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            startLearningModeResponse1 retVal = ((smartcheck)(this)).startLearningMode(inValue);
            return retVal.startLearningModeResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<startLearningModeResponse1> smartcheck.startLearningModeAsync(startLearningModeRequest1 request) {
            return base.Channel.startLearningModeAsync(request);
        }

        public System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest startLearningModeRequest) {
            startLearningModeRequest1 inValue = new startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((smartcheck)(this)).startLearningModeAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        interruptMeasurementResponse1 smartcheck.interruptMeasurement(interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurement(request);
        }

        public interruptMeasurementResponse interruptMeasurement(interruptMeasurementRequest interruptMeasurementRequest) {
            interruptMeasurementRequest1 inValue = new interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            interruptMeasurementResponse1 retVal = ((smartcheck)(this)).interruptMeasurement(inValue);
            return retVal.interruptMeasurementResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<interruptMeasurementResponse1> smartcheck.interruptMeasurementAsync(interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurementAsync(request);
        }

        public System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest interruptMeasurementRequest) {
            interruptMeasurementRequest1 inValue = new interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((smartcheck)(this)).interruptMeasurementAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        testExternalDeviceConnectionResponse1 smartcheck.testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnection(request);
        }

        public testExternalDeviceConnectionResponse testExternalDeviceConnection(testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            testExternalDeviceConnectionRequest1 inValue = new testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            testExternalDeviceConnectionResponse1 retVal = ((smartcheck)(this)).testExternalDeviceConnection(inValue);
            return retVal.testExternalDeviceConnectionResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> smartcheck.testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnectionAsync(request);
        }

        public System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            testExternalDeviceConnectionRequest1 inValue = new testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadBearingManufacturerResponse1 smartcheck.loadBearingManufacturer(loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturer(request);
        }

        public loadBearingManufacturerResponse loadBearingManufacturer(loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            loadBearingManufacturerRequest1 inValue = new loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            loadBearingManufacturerResponse1 retVal = ((smartcheck)(this)).loadBearingManufacturer(inValue);
            return retVal.loadBearingManufacturerResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadBearingManufacturerResponse1> smartcheck.loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturerAsync(request);
        }

        public System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            loadBearingManufacturerRequest1 inValue = new loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((smartcheck)(this)).loadBearingManufacturerAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeBearingManufacturerResponse1 smartcheck.storeBearingManufacturer(storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturer(request);
        }

        public storeBearingManufacturerResponse storeBearingManufacturer(storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            storeBearingManufacturerRequest1 inValue = new storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            storeBearingManufacturerResponse1 retVal = ((smartcheck)(this)).storeBearingManufacturer(inValue);
            return retVal.storeBearingManufacturerResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeBearingManufacturerResponse1> smartcheck.storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturerAsync(request);
        }

        public System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            storeBearingManufacturerRequest1 inValue = new storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((smartcheck)(this)).storeBearingManufacturerAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadBearingCacheResponse1 smartcheck.loadBearingCache(loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCache(request);
        }

        public loadBearingCacheResponse loadBearingCache(loadBearingCacheRequest loadBearingCacheRequest) {
            loadBearingCacheRequest1 inValue = new loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            loadBearingCacheResponse1 retVal = ((smartcheck)(this)).loadBearingCache(inValue);
            return retVal.loadBearingCacheResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadBearingCacheResponse1> smartcheck.loadBearingCacheAsync(loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCacheAsync(request);
        }

        public System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest loadBearingCacheRequest) {
            loadBearingCacheRequest1 inValue = new loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((smartcheck)(this)).loadBearingCacheAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeBearingCacheResponse1 smartcheck.storeBearingCache(storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCache(request);
        }

        public storeBearingCacheResponse storeBearingCache(storeBearingCacheRequest storeBearingCacheRequest) {
            storeBearingCacheRequest1 inValue = new storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            storeBearingCacheResponse1 retVal = ((smartcheck)(this)).storeBearingCache(inValue);
            return retVal.storeBearingCacheResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeBearingCacheResponse1> smartcheck.storeBearingCacheAsync(storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCacheAsync(request);
        }

        public System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest storeBearingCacheRequest) {
            storeBearingCacheRequest1 inValue = new storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((smartcheck)(this)).storeBearingCacheAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobDataResponse1 smartcheck.loadJobData(loadJobDataRequest1 request) {
            return base.Channel.loadJobData(request);
        }

        public loadJobDataResponse loadJobData(loadJobDataRequest loadJobDataRequest) {
            loadJobDataRequest1 inValue = new loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            loadJobDataResponse1 retVal = ((smartcheck)(this)).loadJobData(inValue);
            return retVal.loadJobDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadJobDataResponse1> smartcheck.loadJobDataAsync(loadJobDataRequest1 request) {
            return base.Channel.loadJobDataAsync(request);
        }

        public System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest loadJobDataRequest) {
            loadJobDataRequest1 inValue = new loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((smartcheck)(this)).loadJobDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadCharacteristicValueDataResponse1 smartcheck.loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueData(request);
        }

        public loadCharacteristicValueDataResponse loadCharacteristicValueData(loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            loadCharacteristicValueDataRequest1 inValue = new loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            loadCharacteristicValueDataResponse1 retVal = ((smartcheck)(this)).loadCharacteristicValueData(inValue);
            return retVal.loadCharacteristicValueDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> smartcheck.loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueDataAsync(request);
        }

        public System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            loadCharacteristicValueDataRequest1 inValue = new loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadMeasurementDataResponse1 smartcheck.loadMeasurementData(loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementData(request);
        }

        public loadMeasurementDataResponse loadMeasurementData(loadMeasurementDataRequest loadMeasurementDataRequest) {
            loadMeasurementDataRequest1 inValue = new loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            loadMeasurementDataResponse1 retVal = ((smartcheck)(this)).loadMeasurementData(inValue);
            return retVal.loadMeasurementDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadMeasurementDataResponse1> smartcheck.loadMeasurementDataAsync(loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementDataAsync(request);
        }

        public System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest loadMeasurementDataRequest) {
            loadMeasurementDataRequest1 inValue = new loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((smartcheck)(this)).loadMeasurementDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadCharacteristicValueDataMeasurementDataMapResponse1 smartcheck.loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
        }

        public loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            loadCharacteristicValueDataMeasurementDataMapResponse1 retVal = ((smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue);
            return retVal.loadCharacteristicValueDataMeasurementDataMapResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
        }

        public System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadAlarmDataResponse1 smartcheck.loadAlarmData(loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmData(request);
        }

        public loadAlarmDataResponse loadAlarmData(loadAlarmDataRequest loadAlarmDataRequest) {
            loadAlarmDataRequest1 inValue = new loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            loadAlarmDataResponse1 retVal = ((smartcheck)(this)).loadAlarmData(inValue);
            return retVal.loadAlarmDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadAlarmDataResponse1> smartcheck.loadAlarmDataAsync(loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmDataAsync(request);
        }

        public System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest loadAlarmDataRequest) {
            loadAlarmDataRequest1 inValue = new loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((smartcheck)(this)).loadAlarmDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadAlarmMapResponse1 smartcheck.loadAlarmMap(loadAlarmMapRequest1 request) {
            return base.Channel.loadAlarmMap(request);
        }

        public loadAlarmMapResponse loadAlarmMap(loadAlarmMapRequest loadAlarmMapRequest) {
            loadAlarmMapRequest1 inValue = new loadAlarmMapRequest1();
            inValue.loadAlarmMapRequest = loadAlarmMapRequest;
            loadAlarmMapResponse1 retVal = ((smartcheck)(this)).loadAlarmMap(inValue);
            return retVal.loadAlarmMapResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadAlarmMapResponse1> smartcheck.loadAlarmMapAsync(loadAlarmMapRequest1 request) {
            return base.Channel.loadAlarmMapAsync(request);
        }

        public System.Threading.Tasks.Task<loadAlarmMapResponse1> loadAlarmMapAsync(loadAlarmMapRequest loadAlarmMapRequest) {
            loadAlarmMapRequest1 inValue = new loadAlarmMapRequest1();
            inValue.loadAlarmMapRequest = loadAlarmMapRequest;
            return ((smartcheck)(this)).loadAlarmMapAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeAlarmMapResponse1 smartcheck.storeAlarmMap(storeAlarmMapRequest1 request) {
            return base.Channel.storeAlarmMap(request);
        }

        public storeAlarmMapResponse storeAlarmMap(storeAlarmMapRequest storeAlarmMapRequest) {
            storeAlarmMapRequest1 inValue = new storeAlarmMapRequest1();
            inValue.storeAlarmMapRequest = storeAlarmMapRequest;
            storeAlarmMapResponse1 retVal = ((smartcheck)(this)).storeAlarmMap(inValue);
            return retVal.storeAlarmMapResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeAlarmMapResponse1> smartcheck.storeAlarmMapAsync(storeAlarmMapRequest1 request) {
            return base.Channel.storeAlarmMapAsync(request);
        }

        public System.Threading.Tasks.Task<storeAlarmMapResponse1> storeAlarmMapAsync(storeAlarmMapRequest storeAlarmMapRequest) {
            storeAlarmMapRequest1 inValue = new storeAlarmMapRequest1();
            inValue.storeAlarmMapRequest = storeAlarmMapRequest;
            return ((smartcheck)(this)).storeAlarmMapAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadLogBookResponse1 smartcheck.loadLogBook(loadLogBookRequest1 request) {
            return base.Channel.loadLogBook(request);
        }

        public loadLogBookResponse loadLogBook(loadLogBookRequest loadLogBookRequest) {
            loadLogBookRequest1 inValue = new loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            loadLogBookResponse1 retVal = ((smartcheck)(this)).loadLogBook(inValue);
            return retVal.loadLogBookResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadLogBookResponse1> smartcheck.loadLogBookAsync(loadLogBookRequest1 request) {
            return base.Channel.loadLogBookAsync(request);
        }

        public System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest loadLogBookRequest) {
            loadLogBookRequest1 inValue = new loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((smartcheck)(this)).loadLogBookAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeLogBookResponse1 smartcheck.storeLogBook(storeLogBookRequest1 request) {
            return base.Channel.storeLogBook(request);
        }

        public storeLogBookResponse storeLogBook(storeLogBookRequest storeLogBookRequest) {
            storeLogBookRequest1 inValue = new storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            storeLogBookResponse1 retVal = ((smartcheck)(this)).storeLogBook(inValue);
            return retVal.storeLogBookResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeLogBookResponse1> smartcheck.storeLogBookAsync(storeLogBookRequest1 request) {
            return base.Channel.storeLogBookAsync(request);
        }

        public System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest storeLogBookRequest) {
            storeLogBookRequest1 inValue = new storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((smartcheck)(this)).storeLogBookAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTrendDataResponse1 smartcheck.loadTrendData(loadTrendDataRequest1 request) {
            return base.Channel.loadTrendData(request);
        }

        public loadTrendDataResponse loadTrendData(loadTrendDataRequest loadTrendDataRequest) {
            loadTrendDataRequest1 inValue = new loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            loadTrendDataResponse1 retVal = ((smartcheck)(this)).loadTrendData(inValue);
            return retVal.loadTrendDataResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadTrendDataResponse1> smartcheck.loadTrendDataAsync(loadTrendDataRequest1 request) {
            return base.Channel.loadTrendDataAsync(request);
        }

        public System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest loadTrendDataRequest) {
            loadTrendDataRequest1 inValue = new loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((smartcheck)(this)).loadTrendDataAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadVersionInfoResponse1 smartcheck.loadVersionInfo(loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfo(request);
        }

        public loadVersionInfoResponse loadVersionInfo(loadVersionInfoRequest loadVersionInfoRequest) {
            loadVersionInfoRequest1 inValue = new loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            loadVersionInfoResponse1 retVal = ((smartcheck)(this)).loadVersionInfo(inValue);
            return retVal.loadVersionInfoResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadVersionInfoResponse1> smartcheck.loadVersionInfoAsync(loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfoAsync(request);
        }

        public System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest loadVersionInfoRequest) {
            loadVersionInfoRequest1 inValue = new loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((smartcheck)(this)).loadVersionInfoAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadConfigurationResponse1 smartcheck.loadConfiguration(loadConfigurationRequest1 request) {
            return base.Channel.loadConfiguration(request);
        }

        public loadConfigurationResponse loadConfiguration(loadConfigurationRequest loadConfigurationRequest) {
            loadConfigurationRequest1 inValue = new loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            loadConfigurationResponse1 retVal = ((smartcheck)(this)).loadConfiguration(inValue);
            return retVal.loadConfigurationResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadConfigurationResponse1> smartcheck.loadConfigurationAsync(loadConfigurationRequest1 request) {
            return base.Channel.loadConfigurationAsync(request);
        }

        public System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest loadConfigurationRequest) {
            loadConfigurationRequest1 inValue = new loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((smartcheck)(this)).loadConfigurationAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeConfigurationResponse1 smartcheck.storeConfiguration(storeConfigurationRequest1 request) {
            return base.Channel.storeConfiguration(request);
        }

        public storeConfigurationResponse storeConfiguration(storeConfigurationRequest storeConfigurationRequest) {
            storeConfigurationRequest1 inValue = new storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            storeConfigurationResponse1 retVal = ((smartcheck)(this)).storeConfiguration(inValue);
            return retVal.storeConfigurationResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeConfigurationResponse1> smartcheck.storeConfigurationAsync(storeConfigurationRequest1 request) {
            return base.Channel.storeConfigurationAsync(request);
        }

        public System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest storeConfigurationRequest) {
            storeConfigurationRequest1 inValue = new storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((smartcheck)(this)).storeConfigurationAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadFeaturesResponse1 smartcheck.loadFeatures(loadFeaturesRequest1 request) {
            return base.Channel.loadFeatures(request);
        }

        public loadFeaturesResponse loadFeatures(loadFeaturesRequest loadFeaturesRequest) {
            loadFeaturesRequest1 inValue = new loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            loadFeaturesResponse1 retVal = ((smartcheck)(this)).loadFeatures(inValue);
            return retVal.loadFeaturesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadFeaturesResponse1> smartcheck.loadFeaturesAsync(loadFeaturesRequest1 request) {
            return base.Channel.loadFeaturesAsync(request);
        }

        public System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest loadFeaturesRequest) {
            loadFeaturesRequest1 inValue = new loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((smartcheck)(this)).loadFeaturesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUsersResponse1 smartcheck.loadUsers(loadUsersRequest1 request) {
            return base.Channel.loadUsers(request);
        }

        public loadUsersResponse loadUsers(loadUsersRequest loadUsersRequest) {
            loadUsersRequest1 inValue = new loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            loadUsersResponse1 retVal = ((smartcheck)(this)).loadUsers(inValue);
            return retVal.loadUsersResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadUsersResponse1> smartcheck.loadUsersAsync(loadUsersRequest1 request) {
            return base.Channel.loadUsersAsync(request);
        }

        public System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest loadUsersRequest) {
            loadUsersRequest1 inValue = new loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((smartcheck)(this)).loadUsersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeUsersResponse1 smartcheck.storeUsers(storeUsersRequest1 request) {
            return base.Channel.storeUsers(request);
        }

        public storeUsersResponse storeUsers(storeUsersRequest storeUsersRequest) {
            storeUsersRequest1 inValue = new storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            storeUsersResponse1 retVal = ((smartcheck)(this)).storeUsers(inValue);
            return retVal.storeUsersResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeUsersResponse1> smartcheck.storeUsersAsync(storeUsersRequest1 request) {
            return base.Channel.storeUsersAsync(request);
        }

        public System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest storeUsersRequest) {
            storeUsersRequest1 inValue = new storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((smartcheck)(this)).storeUsersAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadMachineStructureResponse1 smartcheck.loadMachineStructure(loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructure(request);
        }

        public loadMachineStructureResponse loadMachineStructure(loadMachineStructureRequest loadMachineStructureRequest) {
            loadMachineStructureRequest1 inValue = new loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            loadMachineStructureResponse1 retVal = ((smartcheck)(this)).loadMachineStructure(inValue);
            return retVal.loadMachineStructureResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadMachineStructureResponse1> smartcheck.loadMachineStructureAsync(loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructureAsync(request);
        }

        public System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest loadMachineStructureRequest) {
            loadMachineStructureRequest1 inValue = new loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((smartcheck)(this)).loadMachineStructureAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeMachineStructureResponse1 smartcheck.storeMachineStructure(storeMachineStructureRequest1 request) {
            return base.Channel.storeMachineStructure(request);
        }

        public storeMachineStructureResponse storeMachineStructure(storeMachineStructureRequest storeMachineStructureRequest) {
            storeMachineStructureRequest1 inValue = new storeMachineStructureRequest1();
            inValue.storeMachineStructureRequest = storeMachineStructureRequest;
            storeMachineStructureResponse1 retVal = ((smartcheck)(this)).storeMachineStructure(inValue);
            return retVal.storeMachineStructureResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeMachineStructureResponse1> smartcheck.storeMachineStructureAsync(storeMachineStructureRequest1 request) {
            return base.Channel.storeMachineStructureAsync(request);
        }

        public System.Threading.Tasks.Task<storeMachineStructureResponse1> storeMachineStructureAsync(storeMachineStructureRequest storeMachineStructureRequest) {
            storeMachineStructureRequest1 inValue = new storeMachineStructureRequest1();
            inValue.storeMachineStructureRequest = storeMachineStructureRequest;
            return ((smartcheck)(this)).storeMachineStructureAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTemplatesResponse1 smartcheck.loadTemplates(loadTemplatesRequest1 request) {
            return base.Channel.loadTemplates(request);
        }

        public loadTemplatesResponse loadTemplates(loadTemplatesRequest loadTemplatesRequest) {
            loadTemplatesRequest1 inValue = new loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            loadTemplatesResponse1 retVal = ((smartcheck)(this)).loadTemplates(inValue);
            return retVal.loadTemplatesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadTemplatesResponse1> smartcheck.loadTemplatesAsync(loadTemplatesRequest1 request) {
            return base.Channel.loadTemplatesAsync(request);
        }

        public System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest loadTemplatesRequest) {
            loadTemplatesRequest1 inValue = new loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((smartcheck)(this)).loadTemplatesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        storeTemplatesResponse1 smartcheck.storeTemplates(storeTemplatesRequest1 request) {
            return base.Channel.storeTemplates(request);
        }

        public storeTemplatesResponse storeTemplates(storeTemplatesRequest storeTemplatesRequest) {
            storeTemplatesRequest1 inValue = new storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            storeTemplatesResponse1 retVal = ((smartcheck)(this)).storeTemplates(inValue);
            return retVal.storeTemplatesResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<storeTemplatesResponse1> smartcheck.storeTemplatesAsync(storeTemplatesRequest1 request) {
            return base.Channel.storeTemplatesAsync(request);
        }

        public System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest storeTemplatesRequest) {
            storeTemplatesRequest1 inValue = new storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((smartcheck)(this)).storeTemplatesAsync(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUnitsResponse1 smartcheck.loadUnits(loadUnitsRequest1 request) {
            return base.Channel.loadUnits(request);
        }

        public loadUnitsResponse loadUnits(loadUnitsRequest loadUnitsRequest) {
            loadUnitsRequest1 inValue = new loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            loadUnitsResponse1 retVal = ((smartcheck)(this)).loadUnits(inValue);
            return retVal.loadUnitsResponse;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loadUnitsResponse1> smartcheck.loadUnitsAsync(loadUnitsRequest1 request) {
            return base.Channel.loadUnitsAsync(request);
        }

        public System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest loadUnitsRequest) {
            loadUnitsRequest1 inValue = new loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((smartcheck)(this)).loadUnitsAsync(inValue);
        }
    }
}
