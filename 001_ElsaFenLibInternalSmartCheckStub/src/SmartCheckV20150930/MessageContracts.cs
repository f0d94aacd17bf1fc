namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20150930 {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class authenticateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public authenticate authenticate;
        
        public authenticateRequest() {
        }
        
        public authenticateRequest(authenticate authenticate) {
            this.authenticate = authenticate;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class authenticateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public authenticateResponse authenticateResponse;
        
        public authenticateResponse1() {
        }
        
        public authenticateResponse1(authenticateResponse authenticateResponse) {
            this.authenticateResponse = authenticateResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changePasswordRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changePassword changePassword;
        
        public changePasswordRequest() {
        }
        
        public changePasswordRequest(changePassword changePassword) {
            this.changePassword = changePassword;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changePasswordResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changePasswordResponse changePasswordResponse;
        
        public changePasswordResponse1() {
        }
        
        public changePasswordResponse1(changePasswordResponse changePasswordResponse) {
            this.changePasswordResponse = changePasswordResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeDeviceNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changeDeviceName changeDeviceName;
        
        public changeDeviceNameRequest() {
        }
        
        public changeDeviceNameRequest(changeDeviceName changeDeviceName) {
            this.changeDeviceName = changeDeviceName;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeDeviceNameResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changeDeviceNameResponse changeDeviceNameResponse;
        
        public changeDeviceNameResponse1() {
        }
        
        public changeDeviceNameResponse1(changeDeviceNameResponse changeDeviceNameResponse) {
            this.changeDeviceNameResponse = changeDeviceNameResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeDeviceSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changeDeviceSettings changeDeviceSettings;
        
        public changeDeviceSettingsRequest() {
        }
        
        public changeDeviceSettingsRequest(changeDeviceSettings changeDeviceSettings) {
            this.changeDeviceSettings = changeDeviceSettings;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class changeDeviceSettingsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public changeDeviceSettingsResponse changeDeviceSettingsResponse;
        
        public changeDeviceSettingsResponse1() {
        }
        
        public changeDeviceSettingsResponse1(changeDeviceSettingsResponse changeDeviceSettingsResponse) {
            this.changeDeviceSettingsResponse = changeDeviceSettingsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public systemInfo systemInfo;
        
        public systemInfoRequest() {
        }
        
        public systemInfoRequest(systemInfo systemInfo) {
            this.systemInfo = systemInfo;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public systemInfoResponse systemInfoResponse;
        
        public systemInfoResponse1() {
        }
        
        public systemInfoResponse1(systemInfoResponse systemInfoResponse) {
            this.systemInfoResponse = systemInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUserListRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadUserList loadUserList;
        
        public loadUserListRequest() {
        }
        
        public loadUserListRequest(loadUserList loadUserList) {
            this.loadUserList = loadUserList;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUserListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="loadUserListResponse", Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public string[] loadUserListResponse1;
        
        public loadUserListResponse() {
        }
        
        public loadUserListResponse(string[] loadUserListResponse1) {
            this.loadUserListResponse1 = loadUserListResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public deleteData deleteData;
        
        public deleteDataRequest() {
        }
        
        public deleteDataRequest(deleteData deleteData) {
            this.deleteData = deleteData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public deleteDataResponse deleteDataResponse;
        
        public deleteDataResponse1() {
        }
        
        public deleteDataResponse1(deleteDataResponse deleteDataResponse) {
            this.deleteDataResponse = deleteDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class firmwareUploadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public firmwareUpload firmwareUpload;
        
        public firmwareUploadRequest() {
        }
        
        public firmwareUploadRequest(firmwareUpload firmwareUpload) {
            this.firmwareUpload = firmwareUpload;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class firmwareUploadResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public firmwareUploadResponse firmwareUploadResponse;
        
        public firmwareUploadResponse1() {
        }
        
        public firmwareUploadResponse1(firmwareUploadResponse firmwareUploadResponse) {
            this.firmwareUploadResponse = firmwareUploadResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unitConvertRequestRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public unitConvertRequest unitConvertRequest;
        
        public unitConvertRequestRequest() {
        }
        
        public unitConvertRequestRequest(unitConvertRequest unitConvertRequest) {
            this.unitConvertRequest = unitConvertRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class unitConvertRequestResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public unitConvertResponse unitConvertResponse;
        
        public unitConvertRequestResponse() {
        }
        
        public unitConvertRequestResponse(unitConvertResponse unitConvertResponse) {
            this.unitConvertResponse = unitConvertResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public systemTime systemTime;
        
        public systemTimeRequest() {
        }
        
        public systemTimeRequest(systemTime systemTime) {
            this.systemTime = systemTime;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemTimeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public systemTimeResponse systemTimeResponse;
        
        public systemTimeResponse1() {
        }
        
        public systemTimeResponse1(systemTimeResponse systemTimeResponse) {
            this.systemTimeResponse = systemTimeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class liveViewDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public liveViewData liveViewData;
        
        public liveViewDataRequest() {
        }
        
        public liveViewDataRequest(liveViewData liveViewData) {
            this.liveViewData = liveViewData;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class liveViewDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="liveViewDataResponse", Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LiveViewDataType[] liveViewDataResponse1;
        
        public liveViewDataResponse() {
        }
        
        public liveViewDataResponse(LiveViewDataType[] liveViewDataResponse1) {
            this.liveViewDataResponse1 = liveViewDataResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class liveCharacteristicValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public liveCharacteristicValue liveCharacteristicValue;
        
        public liveCharacteristicValueRequest() {
        }
        
        public liveCharacteristicValueRequest(liveCharacteristicValue liveCharacteristicValue) {
            this.liveCharacteristicValue = liveCharacteristicValue;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class liveCharacteristicValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="liveCharacteristicValueResponse", Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public LiveCharacteristicValueDataType[] liveCharacteristicValueResponse1;
        
        public liveCharacteristicValueResponse() {
        }
        
        public liveCharacteristicValueResponse(LiveCharacteristicValueDataType[] liveCharacteristicValueResponse1) {
            this.liveCharacteristicValueResponse1 = liveCharacteristicValueResponse1;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadSignalRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadSignalRequest loadSignalRequest;
        
        public loadSignalRequest1() {
        }
        
        public loadSignalRequest1(loadSignalRequest loadSignalRequest) {
            this.loadSignalRequest = loadSignalRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadSignalResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadSignalResponse loadSignalResponse;
        
        public loadSignalResponse1() {
        }
        
        public loadSignalResponse1(loadSignalResponse loadSignalResponse) {
            this.loadSignalResponse = loadSignalResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTimeSignalRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTimeSignalRequest loadTimeSignalRequest;
        
        public loadTimeSignalRequest1() {
        }
        
        public loadTimeSignalRequest1(loadTimeSignalRequest loadTimeSignalRequest) {
            this.loadTimeSignalRequest = loadTimeSignalRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTimeSignalResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTimeSignalResponse loadTimeSignalResponse;
        
        public loadTimeSignalResponse1() {
        }
        
        public loadTimeSignalResponse1(loadTimeSignalResponse loadTimeSignalResponse) {
            this.loadTimeSignalResponse = loadTimeSignalResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTrendRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTrendRequest loadTrendRequest;
        
        public loadTrendRequest1() {
        }
        
        public loadTrendRequest1(loadTrendRequest loadTrendRequest) {
            this.loadTrendRequest = loadTrendRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTrendResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTrendResponse loadTrendResponse;
        
        public loadTrendResponse1() {
        }
        
        public loadTrendResponse1(loadTrendResponse loadTrendResponse) {
            this.loadTrendResponse = loadTrendResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadAlarmValuesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadAlarmValuesRequest loadAlarmValuesRequest;
        
        public loadAlarmValuesRequest1() {
        }
        
        public loadAlarmValuesRequest1(loadAlarmValuesRequest loadAlarmValuesRequest) {
            this.loadAlarmValuesRequest = loadAlarmValuesRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadAlarmValuesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadAlarmValuesResponse loadAlarmValuesResponse;
        
        public loadAlarmValuesResponse1() {
        }
        
        public loadAlarmValuesResponse1(loadAlarmValuesResponse loadAlarmValuesResponse) {
            this.loadAlarmValuesResponse = loadAlarmValuesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class resetAlarmStatusRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public resetAlarmStatusRequest resetAlarmStatusRequest;
        
        public resetAlarmStatusRequest1() {
        }
        
        public resetAlarmStatusRequest1(resetAlarmStatusRequest resetAlarmStatusRequest) {
            this.resetAlarmStatusRequest = resetAlarmStatusRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class resetAlarmStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public resetAlarmStatusResponse resetAlarmStatusResponse;
        
        public resetAlarmStatusResponse1() {
        }
        
        public resetAlarmStatusResponse1(resetAlarmStatusResponse resetAlarmStatusResponse) {
            this.resetAlarmStatusResponse = resetAlarmStatusResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class startLearningModeRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public startLearningModeRequest startLearningModeRequest;
        
        public startLearningModeRequest1() {
        }
        
        public startLearningModeRequest1(startLearningModeRequest startLearningModeRequest) {
            this.startLearningModeRequest = startLearningModeRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class startLearningModeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public startLearningModeResponse startLearningModeResponse;
        
        public startLearningModeResponse1() {
        }
        
        public startLearningModeResponse1(startLearningModeResponse startLearningModeResponse) {
            this.startLearningModeResponse = startLearningModeResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class interruptMeasurementRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public interruptMeasurementRequest interruptMeasurementRequest;
        
        public interruptMeasurementRequest1() {
        }
        
        public interruptMeasurementRequest1(interruptMeasurementRequest interruptMeasurementRequest) {
            this.interruptMeasurementRequest = interruptMeasurementRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class interruptMeasurementResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public interruptMeasurementResponse interruptMeasurementResponse;
        
        public interruptMeasurementResponse1() {
        }
        
        public interruptMeasurementResponse1(interruptMeasurementResponse interruptMeasurementResponse) {
            this.interruptMeasurementResponse = interruptMeasurementResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testExternalDeviceConnectionRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest;
        
        public testExternalDeviceConnectionRequest1() {
        }
        
        public testExternalDeviceConnectionRequest1(testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            this.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testExternalDeviceConnectionResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public testExternalDeviceConnectionResponse testExternalDeviceConnectionResponse;
        
        public testExternalDeviceConnectionResponse1() {
        }
        
        public testExternalDeviceConnectionResponse1(testExternalDeviceConnectionResponse testExternalDeviceConnectionResponse) {
            this.testExternalDeviceConnectionResponse = testExternalDeviceConnectionResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testOutputRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public testOutputRequest testOutputRequest;
        
        public testOutputRequest1() {
        }
        
        public testOutputRequest1(testOutputRequest testOutputRequest) {
            this.testOutputRequest = testOutputRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class testOutputResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public testOutputResponse testOutputResponse;
        
        public testOutputResponse1() {
        }
        
        public testOutputResponse1(testOutputResponse testOutputResponse) {
            this.testOutputResponse = testOutputResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class resetDeviceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public resetDeviceRequest resetDeviceRequest;
        
        public resetDeviceRequest1() {
        }
        
        public resetDeviceRequest1(resetDeviceRequest resetDeviceRequest) {
            this.resetDeviceRequest = resetDeviceRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class resetDeviceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public resetDeviceResponse resetDeviceResponse;
        
        public resetDeviceResponse1() {
        }
        
        public resetDeviceResponse1(resetDeviceResponse resetDeviceResponse) {
            this.resetDeviceResponse = resetDeviceResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteUnusedBearingsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public deleteUnusedBearingsRequest deleteUnusedBearingsRequest;
        
        public deleteUnusedBearingsRequest1() {
        }
        
        public deleteUnusedBearingsRequest1(deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            this.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class deleteUnusedBearingsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public deleteUnusedBearingsResponse deleteUnusedBearingsResponse;
        
        public deleteUnusedBearingsResponse1() {
        }
        
        public deleteUnusedBearingsResponse1(deleteUnusedBearingsResponse deleteUnusedBearingsResponse) {
            this.deleteUnusedBearingsResponse = deleteUnusedBearingsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadBearingManufacturerRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadBearingManufacturerRequest loadBearingManufacturerRequest;
        
        public loadBearingManufacturerRequest1() {
        }
        
        public loadBearingManufacturerRequest1(loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            this.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadBearingManufacturerResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadBearingManufacturerResponse loadBearingManufacturerResponse;
        
        public loadBearingManufacturerResponse1() {
        }
        
        public loadBearingManufacturerResponse1(loadBearingManufacturerResponse loadBearingManufacturerResponse) {
            this.loadBearingManufacturerResponse = loadBearingManufacturerResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeBearingManufacturerRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeBearingManufacturerRequest storeBearingManufacturerRequest;
        
        public storeBearingManufacturerRequest1() {
        }
        
        public storeBearingManufacturerRequest1(storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            this.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeBearingManufacturerResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeBearingManufacturerResponse storeBearingManufacturerResponse;
        
        public storeBearingManufacturerResponse1() {
        }
        
        public storeBearingManufacturerResponse1(storeBearingManufacturerResponse storeBearingManufacturerResponse) {
            this.storeBearingManufacturerResponse = storeBearingManufacturerResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadBearingCacheRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadBearingCacheRequest loadBearingCacheRequest;
        
        public loadBearingCacheRequest1() {
        }
        
        public loadBearingCacheRequest1(loadBearingCacheRequest loadBearingCacheRequest) {
            this.loadBearingCacheRequest = loadBearingCacheRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadBearingCacheResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadBearingCacheResponse loadBearingCacheResponse;
        
        public loadBearingCacheResponse1() {
        }
        
        public loadBearingCacheResponse1(loadBearingCacheResponse loadBearingCacheResponse) {
            this.loadBearingCacheResponse = loadBearingCacheResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeBearingCacheRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeBearingCacheRequest storeBearingCacheRequest;
        
        public storeBearingCacheRequest1() {
        }
        
        public storeBearingCacheRequest1(storeBearingCacheRequest storeBearingCacheRequest) {
            this.storeBearingCacheRequest = storeBearingCacheRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeBearingCacheResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeBearingCacheResponse storeBearingCacheResponse;
        
        public storeBearingCacheResponse1() {
        }
        
        public storeBearingCacheResponse1(storeBearingCacheResponse storeBearingCacheResponse) {
            this.storeBearingCacheResponse = storeBearingCacheResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadJobDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadJobDataRequest loadJobDataRequest;
        
        public loadJobDataRequest1() {
        }
        
        public loadJobDataRequest1(loadJobDataRequest loadJobDataRequest) {
            this.loadJobDataRequest = loadJobDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadJobDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadJobDataResponse loadJobDataResponse;
        
        public loadJobDataResponse1() {
        }
        
        public loadJobDataResponse1(loadJobDataResponse loadJobDataResponse) {
            this.loadJobDataResponse = loadJobDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadCharacteristicValueDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest;
        
        public loadCharacteristicValueDataRequest1() {
        }
        
        public loadCharacteristicValueDataRequest1(loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            this.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadCharacteristicValueDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadCharacteristicValueDataResponse loadCharacteristicValueDataResponse;
        
        public loadCharacteristicValueDataResponse1() {
        }
        
        public loadCharacteristicValueDataResponse1(loadCharacteristicValueDataResponse loadCharacteristicValueDataResponse) {
            this.loadCharacteristicValueDataResponse = loadCharacteristicValueDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadMeasurementDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadMeasurementDataRequest loadMeasurementDataRequest;
        
        public loadMeasurementDataRequest1() {
        }
        
        public loadMeasurementDataRequest1(loadMeasurementDataRequest loadMeasurementDataRequest) {
            this.loadMeasurementDataRequest = loadMeasurementDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadMeasurementDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadMeasurementDataResponse loadMeasurementDataResponse;
        
        public loadMeasurementDataResponse1() {
        }
        
        public loadMeasurementDataResponse1(loadMeasurementDataResponse loadMeasurementDataResponse) {
            this.loadMeasurementDataResponse = loadMeasurementDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadCharacteristicValueDataMeasurementDataMapRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest;
        
        public loadCharacteristicValueDataMeasurementDataMapRequest1() {
        }
        
        public loadCharacteristicValueDataMeasurementDataMapRequest1(loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            this.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadCharacteristicValueDataMeasurementDataMapResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMapResponse;
        
        public loadCharacteristicValueDataMeasurementDataMapResponse1() {
        }
        
        public loadCharacteristicValueDataMeasurementDataMapResponse1(loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMapResponse) {
            this.loadCharacteristicValueDataMeasurementDataMapResponse = loadCharacteristicValueDataMeasurementDataMapResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadAlarmDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadAlarmDataRequest loadAlarmDataRequest;
        
        public loadAlarmDataRequest1() {
        }
        
        public loadAlarmDataRequest1(loadAlarmDataRequest loadAlarmDataRequest) {
            this.loadAlarmDataRequest = loadAlarmDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadAlarmDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadAlarmDataResponse loadAlarmDataResponse;
        
        public loadAlarmDataResponse1() {
        }
        
        public loadAlarmDataResponse1(loadAlarmDataResponse loadAlarmDataResponse) {
            this.loadAlarmDataResponse = loadAlarmDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadLogBookRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadLogBookRequest loadLogBookRequest;
        
        public loadLogBookRequest1() {
        }
        
        public loadLogBookRequest1(loadLogBookRequest loadLogBookRequest) {
            this.loadLogBookRequest = loadLogBookRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadLogBookResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadLogBookResponse loadLogBookResponse;
        
        public loadLogBookResponse1() {
        }
        
        public loadLogBookResponse1(loadLogBookResponse loadLogBookResponse) {
            this.loadLogBookResponse = loadLogBookResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeLogBookRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeLogBookRequest storeLogBookRequest;
        
        public storeLogBookRequest1() {
        }
        
        public storeLogBookRequest1(storeLogBookRequest storeLogBookRequest) {
            this.storeLogBookRequest = storeLogBookRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeLogBookResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeLogBookResponse storeLogBookResponse;
        
        public storeLogBookResponse1() {
        }
        
        public storeLogBookResponse1(storeLogBookResponse storeLogBookResponse) {
            this.storeLogBookResponse = storeLogBookResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTrendDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTrendDataRequest loadTrendDataRequest;
        
        public loadTrendDataRequest1() {
        }
        
        public loadTrendDataRequest1(loadTrendDataRequest loadTrendDataRequest) {
            this.loadTrendDataRequest = loadTrendDataRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTrendDataResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTrendDataResponse loadTrendDataResponse;
        
        public loadTrendDataResponse1() {
        }
        
        public loadTrendDataResponse1(loadTrendDataResponse loadTrendDataResponse) {
            this.loadTrendDataResponse = loadTrendDataResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadVersionInfoRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadVersionInfoRequest loadVersionInfoRequest;
        
        public loadVersionInfoRequest1() {
        }
        
        public loadVersionInfoRequest1(loadVersionInfoRequest loadVersionInfoRequest) {
            this.loadVersionInfoRequest = loadVersionInfoRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadVersionInfoResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadVersionInfoResponse loadVersionInfoResponse;
        
        public loadVersionInfoResponse1() {
        }
        
        public loadVersionInfoResponse1(loadVersionInfoResponse loadVersionInfoResponse) {
            this.loadVersionInfoResponse = loadVersionInfoResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadConfigurationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadConfigurationRequest loadConfigurationRequest;
        
        public loadConfigurationRequest1() {
        }
        
        public loadConfigurationRequest1(loadConfigurationRequest loadConfigurationRequest) {
            this.loadConfigurationRequest = loadConfigurationRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadConfigurationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadConfigurationResponse loadConfigurationResponse;
        
        public loadConfigurationResponse1() {
        }
        
        public loadConfigurationResponse1(loadConfigurationResponse loadConfigurationResponse) {
            this.loadConfigurationResponse = loadConfigurationResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeConfigurationRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeConfigurationRequest storeConfigurationRequest;
        
        public storeConfigurationRequest1() {
        }
        
        public storeConfigurationRequest1(storeConfigurationRequest storeConfigurationRequest) {
            this.storeConfigurationRequest = storeConfigurationRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeConfigurationResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeConfigurationResponse storeConfigurationResponse;
        
        public storeConfigurationResponse1() {
        }
        
        public storeConfigurationResponse1(storeConfigurationResponse storeConfigurationResponse) {
            this.storeConfigurationResponse = storeConfigurationResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadFeaturesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadFeaturesRequest loadFeaturesRequest;
        
        public loadFeaturesRequest1() {
        }
        
        public loadFeaturesRequest1(loadFeaturesRequest loadFeaturesRequest) {
            this.loadFeaturesRequest = loadFeaturesRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadFeaturesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadFeaturesResponse loadFeaturesResponse;
        
        public loadFeaturesResponse1() {
        }
        
        public loadFeaturesResponse1(loadFeaturesResponse loadFeaturesResponse) {
            this.loadFeaturesResponse = loadFeaturesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUsersRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadUsersRequest loadUsersRequest;
        
        public loadUsersRequest1() {
        }
        
        public loadUsersRequest1(loadUsersRequest loadUsersRequest) {
            this.loadUsersRequest = loadUsersRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUsersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadUsersResponse loadUsersResponse;
        
        public loadUsersResponse1() {
        }
        
        public loadUsersResponse1(loadUsersResponse loadUsersResponse) {
            this.loadUsersResponse = loadUsersResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeUsersRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeUsersRequest storeUsersRequest;
        
        public storeUsersRequest1() {
        }
        
        public storeUsersRequest1(storeUsersRequest storeUsersRequest) {
            this.storeUsersRequest = storeUsersRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeUsersResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeUsersResponse storeUsersResponse;
        
        public storeUsersResponse1() {
        }
        
        public storeUsersResponse1(storeUsersResponse storeUsersResponse) {
            this.storeUsersResponse = storeUsersResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTemplatesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTemplatesRequest loadTemplatesRequest;
        
        public loadTemplatesRequest1() {
        }
        
        public loadTemplatesRequest1(loadTemplatesRequest loadTemplatesRequest) {
            this.loadTemplatesRequest = loadTemplatesRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadTemplatesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadTemplatesResponse loadTemplatesResponse;
        
        public loadTemplatesResponse1() {
        }
        
        public loadTemplatesResponse1(loadTemplatesResponse loadTemplatesResponse) {
            this.loadTemplatesResponse = loadTemplatesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeTemplatesRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeTemplatesRequest storeTemplatesRequest;
        
        public storeTemplatesRequest1() {
        }
        
        public storeTemplatesRequest1(storeTemplatesRequest storeTemplatesRequest) {
            this.storeTemplatesRequest = storeTemplatesRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class storeTemplatesResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public storeTemplatesResponse storeTemplatesResponse;
        
        public storeTemplatesResponse1() {
        }
        
        public storeTemplatesResponse1(storeTemplatesResponse storeTemplatesResponse) {
            this.storeTemplatesResponse = storeTemplatesResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUnitsRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadUnitsRequest loadUnitsRequest;
        
        public loadUnitsRequest1() {
        }
        
        public loadUnitsRequest1(loadUnitsRequest loadUnitsRequest) {
            this.loadUnitsRequest = loadUnitsRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadUnitsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadUnitsResponse loadUnitsResponse;
        
        public loadUnitsResponse1() {
        }
        
        public loadUnitsResponse1(loadUnitsResponse loadUnitsResponse) {
            this.loadUnitsResponse = loadUnitsResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadMachineStructureRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadMachineStructureRequest loadMachineStructureRequest;
        
        public loadMachineStructureRequest1() {
        }
        
        public loadMachineStructureRequest1(loadMachineStructureRequest loadMachineStructureRequest) {
            this.loadMachineStructureRequest = loadMachineStructureRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loadMachineStructureResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://device-api.example/2015/09/30/synergia/", Order=0)]
        public loadMachineStructureResponse loadMachineStructureResponse;
        
        public loadMachineStructureResponse1() {
        }
        
        public loadMachineStructureResponse1(loadMachineStructureResponse loadMachineStructureResponse) {
            this.loadMachineStructureResponse = loadMachineStructureResponse;
        }
    }
}
