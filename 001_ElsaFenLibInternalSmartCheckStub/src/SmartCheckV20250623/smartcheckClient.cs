namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623 {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class smartcheckClient : System.ServiceModel.ClientBase<SmartCheckV20250623.smartcheck>, SmartCheckV20250623.smartcheck {
        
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
        SmartCheckV20250623.authenticateResponse1 SmartCheckV20250623.smartcheck.authenticate(SmartCheckV20250623.authenticateRequest request) {
            return base.Channel.authenticate(request);
        }
        
        public SmartCheckV20250623.authenticateResponse authenticate(SmartCheckV20250623.authenticate authenticate1) {
            SmartCheckV20250623.authenticateRequest inValue = new SmartCheckV20250623.authenticateRequest();
            inValue.authenticate = authenticate1;
            SmartCheckV20250623.authenticateResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).authenticate(inValue);
            return retVal.authenticateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.authenticateResponse1> SmartCheckV20250623.smartcheck.authenticateAsync(SmartCheckV20250623.authenticateRequest request) {
            return base.Channel.authenticateAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.authenticateResponse1> authenticateAsync(SmartCheckV20250623.authenticate authenticate) {
            SmartCheckV20250623.authenticateRequest inValue = new SmartCheckV20250623.authenticateRequest();
            inValue.authenticate = authenticate;
            return ((SmartCheckV20250623.smartcheck)(this)).authenticateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changePasswordResponse1 SmartCheckV20250623.smartcheck.changePassword(SmartCheckV20250623.changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public SmartCheckV20250623.changePasswordResponse changePassword(SmartCheckV20250623.changePassword changePassword1) {
            SmartCheckV20250623.changePasswordRequest inValue = new SmartCheckV20250623.changePasswordRequest();
            inValue.changePassword = changePassword1;
            SmartCheckV20250623.changePasswordResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changePassword(inValue);
            return retVal.changePasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changePasswordResponse1> SmartCheckV20250623.smartcheck.changePasswordAsync(SmartCheckV20250623.changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changePasswordResponse1> changePasswordAsync(SmartCheckV20250623.changePassword changePassword) {
            SmartCheckV20250623.changePasswordRequest inValue = new SmartCheckV20250623.changePasswordRequest();
            inValue.changePassword = changePassword;
            return ((SmartCheckV20250623.smartcheck)(this)).changePasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changeDeviceNameResponse1 SmartCheckV20250623.smartcheck.changeDeviceName(SmartCheckV20250623.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceName(request);
        }
        
        public SmartCheckV20250623.changeDeviceNameResponse changeDeviceName(SmartCheckV20250623.changeDeviceName changeDeviceName1) {
            SmartCheckV20250623.changeDeviceNameRequest inValue = new SmartCheckV20250623.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName1;
            SmartCheckV20250623.changeDeviceNameResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changeDeviceName(inValue);
            return retVal.changeDeviceNameResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceNameResponse1> SmartCheckV20250623.smartcheck.changeDeviceNameAsync(SmartCheckV20250623.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceNameResponse1> changeDeviceNameAsync(SmartCheckV20250623.changeDeviceName changeDeviceName) {
            SmartCheckV20250623.changeDeviceNameRequest inValue = new SmartCheckV20250623.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName;
            return ((SmartCheckV20250623.smartcheck)(this)).changeDeviceNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changeDeviceSecurityResponse1 SmartCheckV20250623.smartcheck.changeDeviceSecurity(SmartCheckV20250623.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurity(request);
        }
        
        public SmartCheckV20250623.changeDeviceSecurityResponse changeDeviceSecurity(SmartCheckV20250623.changeDeviceSecurity changeDeviceSecurity1) {
            SmartCheckV20250623.changeDeviceSecurityRequest inValue = new SmartCheckV20250623.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity1;
            SmartCheckV20250623.changeDeviceSecurityResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changeDeviceSecurity(inValue);
            return retVal.changeDeviceSecurityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceSecurityResponse1> SmartCheckV20250623.smartcheck.changeDeviceSecurityAsync(SmartCheckV20250623.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurityAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceSecurityResponse1> changeDeviceSecurityAsync(SmartCheckV20250623.changeDeviceSecurity changeDeviceSecurity) {
            SmartCheckV20250623.changeDeviceSecurityRequest inValue = new SmartCheckV20250623.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity;
            return ((SmartCheckV20250623.smartcheck)(this)).changeDeviceSecurityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changeSmartWebSettingsResponse1 SmartCheckV20250623.smartcheck.changeSmartWebSettings(SmartCheckV20250623.changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettings(request);
        }
        
        public SmartCheckV20250623.changeSmartWebSettingsResponse changeSmartWebSettings(SmartCheckV20250623.changeSmartWebSettings changeSmartWebSettings1) {
            SmartCheckV20250623.changeSmartWebSettingsRequest inValue = new SmartCheckV20250623.changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings1;
            SmartCheckV20250623.changeSmartWebSettingsResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changeSmartWebSettings(inValue);
            return retVal.changeSmartWebSettingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changeSmartWebSettingsResponse1> SmartCheckV20250623.smartcheck.changeSmartWebSettingsAsync(SmartCheckV20250623.changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(SmartCheckV20250623.changeSmartWebSettings changeSmartWebSettings) {
            SmartCheckV20250623.changeSmartWebSettingsRequest inValue = new SmartCheckV20250623.changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings;
            return ((SmartCheckV20250623.smartcheck)(this)).changeSmartWebSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changeDeviceSettingsResponse1 SmartCheckV20250623.smartcheck.changeDeviceSettings(SmartCheckV20250623.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettings(request);
        }
        
        public SmartCheckV20250623.changeDeviceSettingsResponse changeDeviceSettings(SmartCheckV20250623.changeDeviceSettings changeDeviceSettings1) {
            SmartCheckV20250623.changeDeviceSettingsRequest inValue = new SmartCheckV20250623.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings1;
            SmartCheckV20250623.changeDeviceSettingsResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changeDeviceSettings(inValue);
            return retVal.changeDeviceSettingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceSettingsResponse1> SmartCheckV20250623.smartcheck.changeDeviceSettingsAsync(SmartCheckV20250623.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changeDeviceSettingsResponse1> changeDeviceSettingsAsync(SmartCheckV20250623.changeDeviceSettings changeDeviceSettings) {
            SmartCheckV20250623.changeDeviceSettingsRequest inValue = new SmartCheckV20250623.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings;
            return ((SmartCheckV20250623.smartcheck)(this)).changeDeviceSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.systemInfoResponse1 SmartCheckV20250623.smartcheck.systemInfo(SmartCheckV20250623.systemInfoRequest request) {
            return base.Channel.systemInfo(request);
        }
        
        public SmartCheckV20250623.systemInfoResponse systemInfo(SmartCheckV20250623.systemInfo systemInfo1) {
            SmartCheckV20250623.systemInfoRequest inValue = new SmartCheckV20250623.systemInfoRequest();
            inValue.systemInfo = systemInfo1;
            SmartCheckV20250623.systemInfoResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).systemInfo(inValue);
            return retVal.systemInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.systemInfoResponse1> SmartCheckV20250623.smartcheck.systemInfoAsync(SmartCheckV20250623.systemInfoRequest request) {
            return base.Channel.systemInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.systemInfoResponse1> systemInfoAsync(SmartCheckV20250623.systemInfo systemInfo) {
            SmartCheckV20250623.systemInfoRequest inValue = new SmartCheckV20250623.systemInfoRequest();
            inValue.systemInfo = systemInfo;
            return ((SmartCheckV20250623.smartcheck)(this)).systemInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadUserListResponse SmartCheckV20250623.smartcheck.loadUserList(SmartCheckV20250623.loadUserListRequest request) {
            return base.Channel.loadUserList(request);
        }
        
        public string[] loadUserList(SmartCheckV20250623.loadUserList loadUserList1) {
            SmartCheckV20250623.loadUserListRequest inValue = new SmartCheckV20250623.loadUserListRequest();
            inValue.loadUserList = loadUserList1;
            SmartCheckV20250623.loadUserListResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).loadUserList(inValue);
            return retVal.loadUserListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadUserListResponse> SmartCheckV20250623.smartcheck.loadUserListAsync(SmartCheckV20250623.loadUserListRequest request) {
            return base.Channel.loadUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadUserListResponse> loadUserListAsync(SmartCheckV20250623.loadUserList loadUserList) {
            SmartCheckV20250623.loadUserListRequest inValue = new SmartCheckV20250623.loadUserListRequest();
            inValue.loadUserList = loadUserList;
            return ((SmartCheckV20250623.smartcheck)(this)).loadUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.deleteDataResponse1 SmartCheckV20250623.smartcheck.deleteData(SmartCheckV20250623.deleteDataRequest request) {
            return base.Channel.deleteData(request);
        }
        
        public SmartCheckV20250623.deleteDataResponse deleteData(SmartCheckV20250623.deleteData deleteData1) {
            SmartCheckV20250623.deleteDataRequest inValue = new SmartCheckV20250623.deleteDataRequest();
            inValue.deleteData = deleteData1;
            SmartCheckV20250623.deleteDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).deleteData(inValue);
            return retVal.deleteDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.deleteDataResponse1> SmartCheckV20250623.smartcheck.deleteDataAsync(SmartCheckV20250623.deleteDataRequest request) {
            return base.Channel.deleteDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.deleteDataResponse1> deleteDataAsync(SmartCheckV20250623.deleteData deleteData) {
            SmartCheckV20250623.deleteDataRequest inValue = new SmartCheckV20250623.deleteDataRequest();
            inValue.deleteData = deleteData;
            return ((SmartCheckV20250623.smartcheck)(this)).deleteDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.unitConvertRequestResponse SmartCheckV20250623.smartcheck.unitConvertRequest(SmartCheckV20250623.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequest(request);
        }
        
        public SmartCheckV20250623.unitConvertResponse unitConvertRequest(SmartCheckV20250623.unitConvertRequest unitConvertRequest1) {
            SmartCheckV20250623.unitConvertRequestRequest inValue = new SmartCheckV20250623.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest1;
            SmartCheckV20250623.unitConvertRequestResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).unitConvertRequest(inValue);
            return retVal.unitConvertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.unitConvertRequestResponse> SmartCheckV20250623.smartcheck.unitConvertRequestAsync(SmartCheckV20250623.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.unitConvertRequestResponse> unitConvertRequestAsync(SmartCheckV20250623.unitConvertRequest unitConvertRequest) {
            SmartCheckV20250623.unitConvertRequestRequest inValue = new SmartCheckV20250623.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).unitConvertRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.systemTimeResponse1 SmartCheckV20250623.smartcheck.systemTime(SmartCheckV20250623.systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }
        
        public SmartCheckV20250623.systemTimeResponse systemTime(SmartCheckV20250623.systemTime systemTime1) {
            SmartCheckV20250623.systemTimeRequest inValue = new SmartCheckV20250623.systemTimeRequest();
            inValue.systemTime = systemTime1;
            SmartCheckV20250623.systemTimeResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).systemTime(inValue);
            return retVal.systemTimeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.systemTimeResponse1> SmartCheckV20250623.smartcheck.systemTimeAsync(SmartCheckV20250623.systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.systemTimeResponse1> systemTimeAsync(SmartCheckV20250623.systemTime systemTime) {
            SmartCheckV20250623.systemTimeRequest inValue = new SmartCheckV20250623.systemTimeRequest();
            inValue.systemTime = systemTime;
            return ((SmartCheckV20250623.smartcheck)(this)).systemTimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.showLicensesResponse SmartCheckV20250623.smartcheck.showLicenses(SmartCheckV20250623.showLicensesRequest request) {
            return base.Channel.showLicenses(request);
        }
        
        public SmartCheckV20250623.licensesResponse showLicenses(SmartCheckV20250623.showLicenses showLicenses1) {
            SmartCheckV20250623.showLicensesRequest inValue = new SmartCheckV20250623.showLicensesRequest();
            inValue.showLicenses = showLicenses1;
            SmartCheckV20250623.showLicensesResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).showLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> SmartCheckV20250623.smartcheck.showLicensesAsync(SmartCheckV20250623.showLicensesRequest request) {
            return base.Channel.showLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> showLicensesAsync(SmartCheckV20250623.showLicenses showLicenses) {
            SmartCheckV20250623.showLicensesRequest inValue = new SmartCheckV20250623.showLicensesRequest();
            inValue.showLicenses = showLicenses;
            return ((SmartCheckV20250623.smartcheck)(this)).showLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.showLicensesResponse SmartCheckV20250623.smartcheck.addLicenses(SmartCheckV20250623.addLicensesRequest request) {
            return base.Channel.addLicenses(request);
        }
        
        public SmartCheckV20250623.licensesResponse addLicenses(SmartCheckV20250623.addLicenses addLicenses1) {
            SmartCheckV20250623.addLicensesRequest inValue = new SmartCheckV20250623.addLicensesRequest();
            inValue.addLicenses = addLicenses1;
            SmartCheckV20250623.showLicensesResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).addLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> SmartCheckV20250623.smartcheck.addLicensesAsync(SmartCheckV20250623.addLicensesRequest request) {
            return base.Channel.addLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> addLicensesAsync(SmartCheckV20250623.addLicenses addLicenses) {
            SmartCheckV20250623.addLicensesRequest inValue = new SmartCheckV20250623.addLicensesRequest();
            inValue.addLicenses = addLicenses;
            return ((SmartCheckV20250623.smartcheck)(this)).addLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.showLicensesResponse SmartCheckV20250623.smartcheck.deleteLicenses(SmartCheckV20250623.deleteLicensesRequest request) {
            return base.Channel.deleteLicenses(request);
        }
        
        public SmartCheckV20250623.licensesResponse deleteLicenses(SmartCheckV20250623.deleteLicenses deleteLicenses1) {
            SmartCheckV20250623.deleteLicensesRequest inValue = new SmartCheckV20250623.deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses1;
            SmartCheckV20250623.showLicensesResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).deleteLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> SmartCheckV20250623.smartcheck.deleteLicensesAsync(SmartCheckV20250623.deleteLicensesRequest request) {
            return base.Channel.deleteLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.showLicensesResponse> deleteLicensesAsync(SmartCheckV20250623.deleteLicenses deleteLicenses) {
            SmartCheckV20250623.deleteLicensesRequest inValue = new SmartCheckV20250623.deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses;
            return ((SmartCheckV20250623.smartcheck)(this)).deleteLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.timeZoneInfoResponse SmartCheckV20250623.smartcheck.timeZoneInfo(SmartCheckV20250623.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfo(request);
        }
        
        public string[] timeZoneInfo(SmartCheckV20250623.timeZoneInfoRequest timeZoneInfoRequest) {
            SmartCheckV20250623.timeZoneInfoRequest1 inValue = new SmartCheckV20250623.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            SmartCheckV20250623.timeZoneInfoResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).timeZoneInfo(inValue);
            return retVal.timeZoneInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.timeZoneInfoResponse> SmartCheckV20250623.smartcheck.timeZoneInfoAsync(SmartCheckV20250623.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.timeZoneInfoResponse> timeZoneInfoAsync(SmartCheckV20250623.timeZoneInfoRequest timeZoneInfoRequest) {
            SmartCheckV20250623.timeZoneInfoRequest1 inValue = new SmartCheckV20250623.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).timeZoneInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.liveViewDataResponse SmartCheckV20250623.smartcheck.liveViewData(SmartCheckV20250623.liveViewDataRequest request) {
            return base.Channel.liveViewData(request);
        }
        
        public SmartCheckV20250623.LiveViewDataType[] liveViewData(SmartCheckV20250623.liveViewData liveViewData1) {
            SmartCheckV20250623.liveViewDataRequest inValue = new SmartCheckV20250623.liveViewDataRequest();
            inValue.liveViewData = liveViewData1;
            SmartCheckV20250623.liveViewDataResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).liveViewData(inValue);
            return retVal.liveViewDataResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.liveViewDataResponse> SmartCheckV20250623.smartcheck.liveViewDataAsync(SmartCheckV20250623.liveViewDataRequest request) {
            return base.Channel.liveViewDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.liveViewDataResponse> liveViewDataAsync(SmartCheckV20250623.liveViewData liveViewData) {
            SmartCheckV20250623.liveViewDataRequest inValue = new SmartCheckV20250623.liveViewDataRequest();
            inValue.liveViewData = liveViewData;
            return ((SmartCheckV20250623.smartcheck)(this)).liveViewDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.taskSchedulerInfoResponse1 SmartCheckV20250623.smartcheck.taskSchedulerInfo(SmartCheckV20250623.taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfo(request);
        }
        
        public SmartCheckV20250623.taskSchedulerInfoResponse taskSchedulerInfo(SmartCheckV20250623.taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            SmartCheckV20250623.taskSchedulerInfoRequest1 inValue = new SmartCheckV20250623.taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            SmartCheckV20250623.taskSchedulerInfoResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).taskSchedulerInfo(inValue);
            return retVal.taskSchedulerInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.taskSchedulerInfoResponse1> SmartCheckV20250623.smartcheck.taskSchedulerInfoAsync(SmartCheckV20250623.taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.taskSchedulerInfoResponse1> taskSchedulerInfoAsync(SmartCheckV20250623.taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            SmartCheckV20250623.taskSchedulerInfoRequest1 inValue = new SmartCheckV20250623.taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).taskSchedulerInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.liveCharacteristicValueResponse SmartCheckV20250623.smartcheck.liveCharacteristicValue(SmartCheckV20250623.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValue(request);
        }
        
        public SmartCheckV20250623.LiveCharacteristicValueDataType[] liveCharacteristicValue(SmartCheckV20250623.liveCharacteristicValue liveCharacteristicValue1) {
            SmartCheckV20250623.liveCharacteristicValueRequest inValue = new SmartCheckV20250623.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue1;
            SmartCheckV20250623.liveCharacteristicValueResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).liveCharacteristicValue(inValue);
            return retVal.liveCharacteristicValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.liveCharacteristicValueResponse> SmartCheckV20250623.smartcheck.liveCharacteristicValueAsync(SmartCheckV20250623.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.liveCharacteristicValueResponse> liveCharacteristicValueAsync(SmartCheckV20250623.liveCharacteristicValue liveCharacteristicValue) {
            SmartCheckV20250623.liveCharacteristicValueRequest inValue = new SmartCheckV20250623.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue;
            return ((SmartCheckV20250623.smartcheck)(this)).liveCharacteristicValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.liveOutputValueResponse SmartCheckV20250623.smartcheck.liveOutputValue(SmartCheckV20250623.liveOutputValueRequest request) {
            return base.Channel.liveOutputValue(request);
        }
        
        public SmartCheckV20250623.LiveOutputValueDataType[] liveOutputValue(SmartCheckV20250623.liveOutputValue liveOutputValue1) {
            SmartCheckV20250623.liveOutputValueRequest inValue = new SmartCheckV20250623.liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue1;
            SmartCheckV20250623.liveOutputValueResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).liveOutputValue(inValue);
            return retVal.liveOutputValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.liveOutputValueResponse> SmartCheckV20250623.smartcheck.liveOutputValueAsync(SmartCheckV20250623.liveOutputValueRequest request) {
            return base.Channel.liveOutputValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.liveOutputValueResponse> liveOutputValueAsync(SmartCheckV20250623.liveOutputValue liveOutputValue) {
            SmartCheckV20250623.liveOutputValueRequest inValue = new SmartCheckV20250623.liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue;
            return ((SmartCheckV20250623.smartcheck)(this)).liveOutputValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadSignalResponse1 SmartCheckV20250623.smartcheck.loadSignal(SmartCheckV20250623.loadSignalRequest1 request) {
            return base.Channel.loadSignal(request);
        }
        
        public SmartCheckV20250623.loadSignalResponse loadSignal(SmartCheckV20250623.loadSignalRequest loadSignalRequest) {
            SmartCheckV20250623.loadSignalRequest1 inValue = new SmartCheckV20250623.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            SmartCheckV20250623.loadSignalResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadSignal(inValue);
            return retVal.loadSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadSignalResponse1> SmartCheckV20250623.smartcheck.loadSignalAsync(SmartCheckV20250623.loadSignalRequest1 request) {
            return base.Channel.loadSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadSignalResponse1> loadSignalAsync(SmartCheckV20250623.loadSignalRequest loadSignalRequest) {
            SmartCheckV20250623.loadSignalRequest1 inValue = new SmartCheckV20250623.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadTimeSignalResponse1 SmartCheckV20250623.smartcheck.loadTimeSignal(SmartCheckV20250623.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignal(request);
        }
        
        public SmartCheckV20250623.loadTimeSignalResponse loadTimeSignal(SmartCheckV20250623.loadTimeSignalRequest loadTimeSignalRequest) {
            SmartCheckV20250623.loadTimeSignalRequest1 inValue = new SmartCheckV20250623.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            SmartCheckV20250623.loadTimeSignalResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadTimeSignal(inValue);
            return retVal.loadTimeSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadTimeSignalResponse1> SmartCheckV20250623.smartcheck.loadTimeSignalAsync(SmartCheckV20250623.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadTimeSignalResponse1> loadTimeSignalAsync(SmartCheckV20250623.loadTimeSignalRequest loadTimeSignalRequest) {
            SmartCheckV20250623.loadTimeSignalRequest1 inValue = new SmartCheckV20250623.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadTimeSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadClassificationMatricesResponse SmartCheckV20250623.smartcheck.loadClassificationMatrices(SmartCheckV20250623.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatrices(request);
        }
        
        public SmartCheckV20250623.ClassificationDataType[] loadClassificationMatrices(SmartCheckV20250623.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            SmartCheckV20250623.loadClassificationMatricesRequest1 inValue = new SmartCheckV20250623.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            SmartCheckV20250623.loadClassificationMatricesResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).loadClassificationMatrices(inValue);
            return retVal.loadClassificationMatricesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadClassificationMatricesResponse> SmartCheckV20250623.smartcheck.loadClassificationMatricesAsync(SmartCheckV20250623.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatricesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadClassificationMatricesResponse> loadClassificationMatricesAsync(SmartCheckV20250623.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            SmartCheckV20250623.loadClassificationMatricesRequest1 inValue = new SmartCheckV20250623.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadClassificationMatricesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadTrendResponse1 SmartCheckV20250623.smartcheck.loadTrend(SmartCheckV20250623.loadTrendRequest1 request) {
            return base.Channel.loadTrend(request);
        }
        
        public SmartCheckV20250623.loadTrendResponse loadTrend(SmartCheckV20250623.loadTrendRequest loadTrendRequest) {
            SmartCheckV20250623.loadTrendRequest1 inValue = new SmartCheckV20250623.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            SmartCheckV20250623.loadTrendResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadTrend(inValue);
            return retVal.loadTrendResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadTrendResponse1> SmartCheckV20250623.smartcheck.loadTrendAsync(SmartCheckV20250623.loadTrendRequest1 request) {
            return base.Channel.loadTrendAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadTrendResponse1> loadTrendAsync(SmartCheckV20250623.loadTrendRequest loadTrendRequest) {
            SmartCheckV20250623.loadTrendRequest1 inValue = new SmartCheckV20250623.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadTrendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadAlarmValuesResponse1 SmartCheckV20250623.smartcheck.loadAlarmValues(SmartCheckV20250623.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValues(request);
        }
        
        public SmartCheckV20250623.loadAlarmValuesResponse loadAlarmValues(SmartCheckV20250623.loadAlarmValuesRequest loadAlarmValuesRequest) {
            SmartCheckV20250623.loadAlarmValuesRequest1 inValue = new SmartCheckV20250623.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            SmartCheckV20250623.loadAlarmValuesResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadAlarmValues(inValue);
            return retVal.loadAlarmValuesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadAlarmValuesResponse1> SmartCheckV20250623.smartcheck.loadAlarmValuesAsync(SmartCheckV20250623.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadAlarmValuesResponse1> loadAlarmValuesAsync(SmartCheckV20250623.loadAlarmValuesRequest loadAlarmValuesRequest) {
            SmartCheckV20250623.loadAlarmValuesRequest1 inValue = new SmartCheckV20250623.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadAlarmValuesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.resetAlarmStatusResponse1 SmartCheckV20250623.smartcheck.resetAlarmStatus(SmartCheckV20250623.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatus(request);
        }
        
        public SmartCheckV20250623.resetAlarmStatusResponse resetAlarmStatus(SmartCheckV20250623.resetAlarmStatusRequest resetAlarmStatusRequest) {
            SmartCheckV20250623.resetAlarmStatusRequest1 inValue = new SmartCheckV20250623.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            SmartCheckV20250623.resetAlarmStatusResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).resetAlarmStatus(inValue);
            return retVal.resetAlarmStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.resetAlarmStatusResponse1> SmartCheckV20250623.smartcheck.resetAlarmStatusAsync(SmartCheckV20250623.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.resetAlarmStatusResponse1> resetAlarmStatusAsync(SmartCheckV20250623.resetAlarmStatusRequest resetAlarmStatusRequest) {
            SmartCheckV20250623.resetAlarmStatusRequest1 inValue = new SmartCheckV20250623.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).resetAlarmStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.startLearningModeResponse1 SmartCheckV20250623.smartcheck.startLearningMode(SmartCheckV20250623.startLearningModeRequest1 request) {
            return base.Channel.startLearningMode(request);
        }
        
        public SmartCheckV20250623.startLearningModeResponse startLearningMode(SmartCheckV20250623.startLearningModeRequest startLearningModeRequest) {
            SmartCheckV20250623.startLearningModeRequest1 inValue = new SmartCheckV20250623.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            SmartCheckV20250623.startLearningModeResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).startLearningMode(inValue);
            return retVal.startLearningModeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.startLearningModeResponse1> SmartCheckV20250623.smartcheck.startLearningModeAsync(SmartCheckV20250623.startLearningModeRequest1 request) {
            return base.Channel.startLearningModeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.startLearningModeResponse1> startLearningModeAsync(SmartCheckV20250623.startLearningModeRequest startLearningModeRequest) {
            SmartCheckV20250623.startLearningModeRequest1 inValue = new SmartCheckV20250623.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).startLearningModeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.interruptMeasurementResponse1 SmartCheckV20250623.smartcheck.interruptMeasurement(SmartCheckV20250623.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurement(request);
        }
        
        public SmartCheckV20250623.interruptMeasurementResponse interruptMeasurement(SmartCheckV20250623.interruptMeasurementRequest interruptMeasurementRequest) {
            SmartCheckV20250623.interruptMeasurementRequest1 inValue = new SmartCheckV20250623.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            SmartCheckV20250623.interruptMeasurementResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).interruptMeasurement(inValue);
            return retVal.interruptMeasurementResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.interruptMeasurementResponse1> SmartCheckV20250623.smartcheck.interruptMeasurementAsync(SmartCheckV20250623.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurementAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.interruptMeasurementResponse1> interruptMeasurementAsync(SmartCheckV20250623.interruptMeasurementRequest interruptMeasurementRequest) {
            SmartCheckV20250623.interruptMeasurementRequest1 inValue = new SmartCheckV20250623.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).interruptMeasurementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.testExternalDeviceConnectionResponse1 SmartCheckV20250623.smartcheck.testExternalDeviceConnection(SmartCheckV20250623.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnection(request);
        }
        
        public SmartCheckV20250623.testExternalDeviceConnectionResponse testExternalDeviceConnection(SmartCheckV20250623.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            SmartCheckV20250623.testExternalDeviceConnectionRequest1 inValue = new SmartCheckV20250623.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            SmartCheckV20250623.testExternalDeviceConnectionResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).testExternalDeviceConnection(inValue);
            return retVal.testExternalDeviceConnectionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.testExternalDeviceConnectionResponse1> SmartCheckV20250623.smartcheck.testExternalDeviceConnectionAsync(SmartCheckV20250623.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(SmartCheckV20250623.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            SmartCheckV20250623.testExternalDeviceConnectionRequest1 inValue = new SmartCheckV20250623.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.testOutputResponse1 SmartCheckV20250623.smartcheck.testOutput(SmartCheckV20250623.testOutputRequest1 request) {
            return base.Channel.testOutput(request);
        }
        
        public SmartCheckV20250623.testOutputResponse testOutput(SmartCheckV20250623.testOutputRequest testOutputRequest) {
            SmartCheckV20250623.testOutputRequest1 inValue = new SmartCheckV20250623.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            SmartCheckV20250623.testOutputResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).testOutput(inValue);
            return retVal.testOutputResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.testOutputResponse1> SmartCheckV20250623.smartcheck.testOutputAsync(SmartCheckV20250623.testOutputRequest1 request) {
            return base.Channel.testOutputAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.testOutputResponse1> testOutputAsync(SmartCheckV20250623.testOutputRequest testOutputRequest) {
            SmartCheckV20250623.testOutputRequest1 inValue = new SmartCheckV20250623.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).testOutputAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.moduleIdentifyResponse SmartCheckV20250623.smartcheck.moduleIdentify(SmartCheckV20250623.moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentify(request);
        }
        
        public string[] moduleIdentify(SmartCheckV20250623.moduleIdentifyRequest moduleIdentifyRequest) {
            SmartCheckV20250623.moduleIdentifyRequest1 inValue = new SmartCheckV20250623.moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            SmartCheckV20250623.moduleIdentifyResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).moduleIdentify(inValue);
            return retVal.moduleIdentifyResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.moduleIdentifyResponse> SmartCheckV20250623.smartcheck.moduleIdentifyAsync(SmartCheckV20250623.moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.moduleIdentifyResponse> moduleIdentifyAsync(SmartCheckV20250623.moduleIdentifyRequest moduleIdentifyRequest) {
            SmartCheckV20250623.moduleIdentifyRequest1 inValue = new SmartCheckV20250623.moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).moduleIdentifyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.changeModuleParameterResponse1 SmartCheckV20250623.smartcheck.changeModuleParameter(SmartCheckV20250623.changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameter(request);
        }
        
        public SmartCheckV20250623.changeModuleParameterResponse changeModuleParameter(SmartCheckV20250623.changeModuleParameterRequest changeModuleParameterRequest) {
            SmartCheckV20250623.changeModuleParameterRequest1 inValue = new SmartCheckV20250623.changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            SmartCheckV20250623.changeModuleParameterResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).changeModuleParameter(inValue);
            return retVal.changeModuleParameterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.changeModuleParameterResponse1> SmartCheckV20250623.smartcheck.changeModuleParameterAsync(SmartCheckV20250623.changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameterAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.changeModuleParameterResponse1> changeModuleParameterAsync(SmartCheckV20250623.changeModuleParameterRequest changeModuleParameterRequest) {
            SmartCheckV20250623.changeModuleParameterRequest1 inValue = new SmartCheckV20250623.changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).changeModuleParameterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.deleteModuleResponse1 SmartCheckV20250623.smartcheck.deleteModule(SmartCheckV20250623.deleteModuleRequest1 request) {
            return base.Channel.deleteModule(request);
        }
        
        public SmartCheckV20250623.deleteModuleResponse deleteModule(SmartCheckV20250623.deleteModuleRequest deleteModuleRequest) {
            SmartCheckV20250623.deleteModuleRequest1 inValue = new SmartCheckV20250623.deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            SmartCheckV20250623.deleteModuleResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).deleteModule(inValue);
            return retVal.deleteModuleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.deleteModuleResponse1> SmartCheckV20250623.smartcheck.deleteModuleAsync(SmartCheckV20250623.deleteModuleRequest1 request) {
            return base.Channel.deleteModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.deleteModuleResponse1> deleteModuleAsync(SmartCheckV20250623.deleteModuleRequest deleteModuleRequest) {
            SmartCheckV20250623.deleteModuleRequest1 inValue = new SmartCheckV20250623.deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).deleteModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.resetDeviceResponse1 SmartCheckV20250623.smartcheck.resetDevice(SmartCheckV20250623.resetDeviceRequest1 request) {
            return base.Channel.resetDevice(request);
        }
        
        public SmartCheckV20250623.resetDeviceResponse resetDevice(SmartCheckV20250623.resetDeviceRequest resetDeviceRequest) {
            SmartCheckV20250623.resetDeviceRequest1 inValue = new SmartCheckV20250623.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            SmartCheckV20250623.resetDeviceResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).resetDevice(inValue);
            return retVal.resetDeviceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.resetDeviceResponse1> SmartCheckV20250623.smartcheck.resetDeviceAsync(SmartCheckV20250623.resetDeviceRequest1 request) {
            return base.Channel.resetDeviceAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.resetDeviceResponse1> resetDeviceAsync(SmartCheckV20250623.resetDeviceRequest resetDeviceRequest) {
            SmartCheckV20250623.resetDeviceRequest1 inValue = new SmartCheckV20250623.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).resetDeviceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.deleteUnusedBearingsResponse1 SmartCheckV20250623.smartcheck.deleteUnusedBearings(SmartCheckV20250623.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearings(request);
        }
        
        public SmartCheckV20250623.deleteUnusedBearingsResponse deleteUnusedBearings(SmartCheckV20250623.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            SmartCheckV20250623.deleteUnusedBearingsRequest1 inValue = new SmartCheckV20250623.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            SmartCheckV20250623.deleteUnusedBearingsResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).deleteUnusedBearings(inValue);
            return retVal.deleteUnusedBearingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.deleteUnusedBearingsResponse1> SmartCheckV20250623.smartcheck.deleteUnusedBearingsAsync(SmartCheckV20250623.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(SmartCheckV20250623.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            SmartCheckV20250623.deleteUnusedBearingsRequest1 inValue = new SmartCheckV20250623.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).deleteUnusedBearingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.fileUploadResponse1 SmartCheckV20250623.smartcheck.fileUpload(SmartCheckV20250623.fileUploadRequest1 request) {
            return base.Channel.fileUpload(request);
        }
        
        public SmartCheckV20250623.fileUploadResponse fileUpload(SmartCheckV20250623.fileUploadRequest fileUploadRequest) {
            SmartCheckV20250623.fileUploadRequest1 inValue = new SmartCheckV20250623.fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            SmartCheckV20250623.fileUploadResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).fileUpload(inValue);
            return retVal.fileUploadResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.fileUploadResponse1> SmartCheckV20250623.smartcheck.fileUploadAsync(SmartCheckV20250623.fileUploadRequest1 request) {
            return base.Channel.fileUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.fileUploadResponse1> fileUploadAsync(SmartCheckV20250623.fileUploadRequest fileUploadRequest) {
            SmartCheckV20250623.fileUploadRequest1 inValue = new SmartCheckV20250623.fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).fileUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.resetHourMeterResponse1 SmartCheckV20250623.smartcheck.resetHourMeter(SmartCheckV20250623.resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeter(request);
        }
        
        public SmartCheckV20250623.resetHourMeterResponse resetHourMeter(SmartCheckV20250623.resetHourMeterRequest resetHourMeterRequest) {
            SmartCheckV20250623.resetHourMeterRequest1 inValue = new SmartCheckV20250623.resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            SmartCheckV20250623.resetHourMeterResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).resetHourMeter(inValue);
            return retVal.resetHourMeterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.resetHourMeterResponse1> SmartCheckV20250623.smartcheck.resetHourMeterAsync(SmartCheckV20250623.resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeterAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.resetHourMeterResponse1> resetHourMeterAsync(SmartCheckV20250623.resetHourMeterRequest resetHourMeterRequest) {
            SmartCheckV20250623.resetHourMeterRequest1 inValue = new SmartCheckV20250623.resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).resetHourMeterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.manualJobTriggerResponse1 SmartCheckV20250623.smartcheck.manualJobTrigger(SmartCheckV20250623.manualJobTriggerRequest1 request) {
            return base.Channel.manualJobTrigger(request);
        }
        
        public SmartCheckV20250623.manualJobTriggerResponse manualJobTrigger(SmartCheckV20250623.manualJobTriggerRequest manualJobTriggerRequest) {
            SmartCheckV20250623.manualJobTriggerRequest1 inValue = new SmartCheckV20250623.manualJobTriggerRequest1();
            inValue.manualJobTriggerRequest = manualJobTriggerRequest;
            SmartCheckV20250623.manualJobTriggerResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).manualJobTrigger(inValue);
            return retVal.manualJobTriggerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.manualJobTriggerResponse1> SmartCheckV20250623.smartcheck.manualJobTriggerAsync(SmartCheckV20250623.manualJobTriggerRequest1 request) {
            return base.Channel.manualJobTriggerAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.manualJobTriggerResponse1> manualJobTriggerAsync(SmartCheckV20250623.manualJobTriggerRequest manualJobTriggerRequest) {
            SmartCheckV20250623.manualJobTriggerRequest1 inValue = new SmartCheckV20250623.manualJobTriggerRequest1();
            inValue.manualJobTriggerRequest = manualJobTriggerRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).manualJobTriggerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.externalDeviceInfoResponse SmartCheckV20250623.smartcheck.externalDeviceInfo(SmartCheckV20250623.externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfo(request);
        }
        
        public SmartCheckV20250623.ExternalDeviceInfoType[] externalDeviceInfo(SmartCheckV20250623.externalDeviceInfoRequest externalDeviceInfoRequest) {
            SmartCheckV20250623.externalDeviceInfoRequest1 inValue = new SmartCheckV20250623.externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            SmartCheckV20250623.externalDeviceInfoResponse retVal = ((SmartCheckV20250623.smartcheck)(this)).externalDeviceInfo(inValue);
            return retVal.externalDeviceInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.externalDeviceInfoResponse> SmartCheckV20250623.smartcheck.externalDeviceInfoAsync(SmartCheckV20250623.externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.externalDeviceInfoResponse> externalDeviceInfoAsync(SmartCheckV20250623.externalDeviceInfoRequest externalDeviceInfoRequest) {
            SmartCheckV20250623.externalDeviceInfoRequest1 inValue = new SmartCheckV20250623.externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).externalDeviceInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.commitOilChangeResponse1 SmartCheckV20250623.smartcheck.commitOilChange(SmartCheckV20250623.commitOilChangeRequest1 request) {
            return base.Channel.commitOilChange(request);
        }
        
        public SmartCheckV20250623.commitOilChangeResponse commitOilChange(SmartCheckV20250623.commitOilChangeRequest commitOilChangeRequest) {
            SmartCheckV20250623.commitOilChangeRequest1 inValue = new SmartCheckV20250623.commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            SmartCheckV20250623.commitOilChangeResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).commitOilChange(inValue);
            return retVal.commitOilChangeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.commitOilChangeResponse1> SmartCheckV20250623.smartcheck.commitOilChangeAsync(SmartCheckV20250623.commitOilChangeRequest1 request) {
            return base.Channel.commitOilChangeAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.commitOilChangeResponse1> commitOilChangeAsync(SmartCheckV20250623.commitOilChangeRequest commitOilChangeRequest) {
            SmartCheckV20250623.commitOilChangeRequest1 inValue = new SmartCheckV20250623.commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).commitOilChangeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadBearingManufacturerResponse1 SmartCheckV20250623.smartcheck.loadBearingManufacturer(SmartCheckV20250623.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturer(request);
        }
        
        public SmartCheckV20250623.loadBearingManufacturerResponse loadBearingManufacturer(SmartCheckV20250623.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            SmartCheckV20250623.loadBearingManufacturerRequest1 inValue = new SmartCheckV20250623.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            SmartCheckV20250623.loadBearingManufacturerResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadBearingManufacturer(inValue);
            return retVal.loadBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadBearingManufacturerResponse1> SmartCheckV20250623.smartcheck.loadBearingManufacturerAsync(SmartCheckV20250623.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadBearingManufacturerResponse1> loadBearingManufacturerAsync(SmartCheckV20250623.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            SmartCheckV20250623.loadBearingManufacturerRequest1 inValue = new SmartCheckV20250623.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeBearingManufacturerResponse1 SmartCheckV20250623.smartcheck.storeBearingManufacturer(SmartCheckV20250623.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturer(request);
        }
        
        public SmartCheckV20250623.storeBearingManufacturerResponse storeBearingManufacturer(SmartCheckV20250623.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            SmartCheckV20250623.storeBearingManufacturerRequest1 inValue = new SmartCheckV20250623.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            SmartCheckV20250623.storeBearingManufacturerResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeBearingManufacturer(inValue);
            return retVal.storeBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeBearingManufacturerResponse1> SmartCheckV20250623.smartcheck.storeBearingManufacturerAsync(SmartCheckV20250623.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeBearingManufacturerResponse1> storeBearingManufacturerAsync(SmartCheckV20250623.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            SmartCheckV20250623.storeBearingManufacturerRequest1 inValue = new SmartCheckV20250623.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadBearingCacheResponse1 SmartCheckV20250623.smartcheck.loadBearingCache(SmartCheckV20250623.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCache(request);
        }
        
        public SmartCheckV20250623.loadBearingCacheResponse loadBearingCache(SmartCheckV20250623.loadBearingCacheRequest loadBearingCacheRequest) {
            SmartCheckV20250623.loadBearingCacheRequest1 inValue = new SmartCheckV20250623.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            SmartCheckV20250623.loadBearingCacheResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadBearingCache(inValue);
            return retVal.loadBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadBearingCacheResponse1> SmartCheckV20250623.smartcheck.loadBearingCacheAsync(SmartCheckV20250623.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadBearingCacheResponse1> loadBearingCacheAsync(SmartCheckV20250623.loadBearingCacheRequest loadBearingCacheRequest) {
            SmartCheckV20250623.loadBearingCacheRequest1 inValue = new SmartCheckV20250623.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeBearingCacheResponse1 SmartCheckV20250623.smartcheck.storeBearingCache(SmartCheckV20250623.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCache(request);
        }
        
        public SmartCheckV20250623.storeBearingCacheResponse storeBearingCache(SmartCheckV20250623.storeBearingCacheRequest storeBearingCacheRequest) {
            SmartCheckV20250623.storeBearingCacheRequest1 inValue = new SmartCheckV20250623.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            SmartCheckV20250623.storeBearingCacheResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeBearingCache(inValue);
            return retVal.storeBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeBearingCacheResponse1> SmartCheckV20250623.smartcheck.storeBearingCacheAsync(SmartCheckV20250623.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeBearingCacheResponse1> storeBearingCacheAsync(SmartCheckV20250623.storeBearingCacheRequest storeBearingCacheRequest) {
            SmartCheckV20250623.storeBearingCacheRequest1 inValue = new SmartCheckV20250623.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadJobDataResponse1 SmartCheckV20250623.smartcheck.loadJobData(SmartCheckV20250623.loadJobDataRequest1 request) {
            return base.Channel.loadJobData(request);
        }
        
        public SmartCheckV20250623.loadJobDataResponse loadJobData(SmartCheckV20250623.loadJobDataRequest loadJobDataRequest) {
            SmartCheckV20250623.loadJobDataRequest1 inValue = new SmartCheckV20250623.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            SmartCheckV20250623.loadJobDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadJobData(inValue);
            return retVal.loadJobDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadJobDataResponse1> SmartCheckV20250623.smartcheck.loadJobDataAsync(SmartCheckV20250623.loadJobDataRequest1 request) {
            return base.Channel.loadJobDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadJobDataResponse1> loadJobDataAsync(SmartCheckV20250623.loadJobDataRequest loadJobDataRequest) {
            SmartCheckV20250623.loadJobDataRequest1 inValue = new SmartCheckV20250623.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadJobDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadCharacteristicValueDataResponse1 SmartCheckV20250623.smartcheck.loadCharacteristicValueData(SmartCheckV20250623.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueData(request);
        }
        
        public SmartCheckV20250623.loadCharacteristicValueDataResponse loadCharacteristicValueData(SmartCheckV20250623.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            SmartCheckV20250623.loadCharacteristicValueDataRequest1 inValue = new SmartCheckV20250623.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            SmartCheckV20250623.loadCharacteristicValueDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadCharacteristicValueData(inValue);
            return retVal.loadCharacteristicValueDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadCharacteristicValueDataResponse1> SmartCheckV20250623.smartcheck.loadCharacteristicValueDataAsync(SmartCheckV20250623.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(SmartCheckV20250623.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            SmartCheckV20250623.loadCharacteristicValueDataRequest1 inValue = new SmartCheckV20250623.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadMeasurementDataResponse1 SmartCheckV20250623.smartcheck.loadMeasurementData(SmartCheckV20250623.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementData(request);
        }
        
        public SmartCheckV20250623.loadMeasurementDataResponse loadMeasurementData(SmartCheckV20250623.loadMeasurementDataRequest loadMeasurementDataRequest) {
            SmartCheckV20250623.loadMeasurementDataRequest1 inValue = new SmartCheckV20250623.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            SmartCheckV20250623.loadMeasurementDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadMeasurementData(inValue);
            return retVal.loadMeasurementDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadMeasurementDataResponse1> SmartCheckV20250623.smartcheck.loadMeasurementDataAsync(SmartCheckV20250623.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadMeasurementDataResponse1> loadMeasurementDataAsync(SmartCheckV20250623.loadMeasurementDataRequest loadMeasurementDataRequest) {
            SmartCheckV20250623.loadMeasurementDataRequest1 inValue = new SmartCheckV20250623.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadMeasurementDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapResponse1 SmartCheckV20250623.smartcheck.loadCharacteristicValueDataMeasurementDataMap(SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
        }
        
        public SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue);
            return retVal.loadCharacteristicValueDataMeasurementDataMapResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapResponse1> SmartCheckV20250623.smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new SmartCheckV20250623.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadAlarmDataResponse1 SmartCheckV20250623.smartcheck.loadAlarmData(SmartCheckV20250623.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmData(request);
        }
        
        public SmartCheckV20250623.loadAlarmDataResponse loadAlarmData(SmartCheckV20250623.loadAlarmDataRequest loadAlarmDataRequest) {
            SmartCheckV20250623.loadAlarmDataRequest1 inValue = new SmartCheckV20250623.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            SmartCheckV20250623.loadAlarmDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadAlarmData(inValue);
            return retVal.loadAlarmDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadAlarmDataResponse1> SmartCheckV20250623.smartcheck.loadAlarmDataAsync(SmartCheckV20250623.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadAlarmDataResponse1> loadAlarmDataAsync(SmartCheckV20250623.loadAlarmDataRequest loadAlarmDataRequest) {
            SmartCheckV20250623.loadAlarmDataRequest1 inValue = new SmartCheckV20250623.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadAlarmDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadClassificationDataResponse1 SmartCheckV20250623.smartcheck.loadClassificationData(SmartCheckV20250623.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationData(request);
        }
        
        public SmartCheckV20250623.loadClassificationDataResponse loadClassificationData(SmartCheckV20250623.loadClassificationDataRequest loadClassificationDataRequest) {
            SmartCheckV20250623.loadClassificationDataRequest1 inValue = new SmartCheckV20250623.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            SmartCheckV20250623.loadClassificationDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadClassificationData(inValue);
            return retVal.loadClassificationDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadClassificationDataResponse1> SmartCheckV20250623.smartcheck.loadClassificationDataAsync(SmartCheckV20250623.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadClassificationDataResponse1> loadClassificationDataAsync(SmartCheckV20250623.loadClassificationDataRequest loadClassificationDataRequest) {
            SmartCheckV20250623.loadClassificationDataRequest1 inValue = new SmartCheckV20250623.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadClassificationDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadLogBookResponse1 SmartCheckV20250623.smartcheck.loadLogBook(SmartCheckV20250623.loadLogBookRequest1 request) {
            return base.Channel.loadLogBook(request);
        }
        
        public SmartCheckV20250623.loadLogBookResponse loadLogBook(SmartCheckV20250623.loadLogBookRequest loadLogBookRequest) {
            SmartCheckV20250623.loadLogBookRequest1 inValue = new SmartCheckV20250623.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            SmartCheckV20250623.loadLogBookResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadLogBook(inValue);
            return retVal.loadLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadLogBookResponse1> SmartCheckV20250623.smartcheck.loadLogBookAsync(SmartCheckV20250623.loadLogBookRequest1 request) {
            return base.Channel.loadLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadLogBookResponse1> loadLogBookAsync(SmartCheckV20250623.loadLogBookRequest loadLogBookRequest) {
            SmartCheckV20250623.loadLogBookRequest1 inValue = new SmartCheckV20250623.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeLogBookResponse1 SmartCheckV20250623.smartcheck.storeLogBook(SmartCheckV20250623.storeLogBookRequest1 request) {
            return base.Channel.storeLogBook(request);
        }
        
        public SmartCheckV20250623.storeLogBookResponse storeLogBook(SmartCheckV20250623.storeLogBookRequest storeLogBookRequest) {
            SmartCheckV20250623.storeLogBookRequest1 inValue = new SmartCheckV20250623.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            SmartCheckV20250623.storeLogBookResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeLogBook(inValue);
            return retVal.storeLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeLogBookResponse1> SmartCheckV20250623.smartcheck.storeLogBookAsync(SmartCheckV20250623.storeLogBookRequest1 request) {
            return base.Channel.storeLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeLogBookResponse1> storeLogBookAsync(SmartCheckV20250623.storeLogBookRequest storeLogBookRequest) {
            SmartCheckV20250623.storeLogBookRequest1 inValue = new SmartCheckV20250623.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadTrendDataResponse1 SmartCheckV20250623.smartcheck.loadTrendData(SmartCheckV20250623.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendData(request);
        }
        
        public SmartCheckV20250623.loadTrendDataResponse loadTrendData(SmartCheckV20250623.loadTrendDataRequest loadTrendDataRequest) {
            SmartCheckV20250623.loadTrendDataRequest1 inValue = new SmartCheckV20250623.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            SmartCheckV20250623.loadTrendDataResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadTrendData(inValue);
            return retVal.loadTrendDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadTrendDataResponse1> SmartCheckV20250623.smartcheck.loadTrendDataAsync(SmartCheckV20250623.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadTrendDataResponse1> loadTrendDataAsync(SmartCheckV20250623.loadTrendDataRequest loadTrendDataRequest) {
            SmartCheckV20250623.loadTrendDataRequest1 inValue = new SmartCheckV20250623.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadTrendDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadVersionInfoResponse1 SmartCheckV20250623.smartcheck.loadVersionInfo(SmartCheckV20250623.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfo(request);
        }
        
        public SmartCheckV20250623.loadVersionInfoResponse loadVersionInfo(SmartCheckV20250623.loadVersionInfoRequest loadVersionInfoRequest) {
            SmartCheckV20250623.loadVersionInfoRequest1 inValue = new SmartCheckV20250623.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            SmartCheckV20250623.loadVersionInfoResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadVersionInfo(inValue);
            return retVal.loadVersionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadVersionInfoResponse1> SmartCheckV20250623.smartcheck.loadVersionInfoAsync(SmartCheckV20250623.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadVersionInfoResponse1> loadVersionInfoAsync(SmartCheckV20250623.loadVersionInfoRequest loadVersionInfoRequest) {
            SmartCheckV20250623.loadVersionInfoRequest1 inValue = new SmartCheckV20250623.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadVersionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadConfigurationResponse1 SmartCheckV20250623.smartcheck.loadConfiguration(SmartCheckV20250623.loadConfigurationRequest1 request) {
            return base.Channel.loadConfiguration(request);
        }
        
        public SmartCheckV20250623.loadConfigurationResponse loadConfiguration(SmartCheckV20250623.loadConfigurationRequest loadConfigurationRequest) {
            SmartCheckV20250623.loadConfigurationRequest1 inValue = new SmartCheckV20250623.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            SmartCheckV20250623.loadConfigurationResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadConfiguration(inValue);
            return retVal.loadConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadConfigurationResponse1> SmartCheckV20250623.smartcheck.loadConfigurationAsync(SmartCheckV20250623.loadConfigurationRequest1 request) {
            return base.Channel.loadConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadConfigurationResponse1> loadConfigurationAsync(SmartCheckV20250623.loadConfigurationRequest loadConfigurationRequest) {
            SmartCheckV20250623.loadConfigurationRequest1 inValue = new SmartCheckV20250623.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeConfigurationResponse1 SmartCheckV20250623.smartcheck.storeConfiguration(SmartCheckV20250623.storeConfigurationRequest1 request) {
            return base.Channel.storeConfiguration(request);
        }
        
        public SmartCheckV20250623.storeConfigurationResponse storeConfiguration(SmartCheckV20250623.storeConfigurationRequest storeConfigurationRequest) {
            SmartCheckV20250623.storeConfigurationRequest1 inValue = new SmartCheckV20250623.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            SmartCheckV20250623.storeConfigurationResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeConfiguration(inValue);
            return retVal.storeConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeConfigurationResponse1> SmartCheckV20250623.smartcheck.storeConfigurationAsync(SmartCheckV20250623.storeConfigurationRequest1 request) {
            return base.Channel.storeConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeConfigurationResponse1> storeConfigurationAsync(SmartCheckV20250623.storeConfigurationRequest storeConfigurationRequest) {
            SmartCheckV20250623.storeConfigurationRequest1 inValue = new SmartCheckV20250623.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadFeaturesResponse1 SmartCheckV20250623.smartcheck.loadFeatures(SmartCheckV20250623.loadFeaturesRequest1 request) {
            return base.Channel.loadFeatures(request);
        }
        
        public SmartCheckV20250623.loadFeaturesResponse loadFeatures(SmartCheckV20250623.loadFeaturesRequest loadFeaturesRequest) {
            SmartCheckV20250623.loadFeaturesRequest1 inValue = new SmartCheckV20250623.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            SmartCheckV20250623.loadFeaturesResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadFeatures(inValue);
            return retVal.loadFeaturesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadFeaturesResponse1> SmartCheckV20250623.smartcheck.loadFeaturesAsync(SmartCheckV20250623.loadFeaturesRequest1 request) {
            return base.Channel.loadFeaturesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadFeaturesResponse1> loadFeaturesAsync(SmartCheckV20250623.loadFeaturesRequest loadFeaturesRequest) {
            SmartCheckV20250623.loadFeaturesRequest1 inValue = new SmartCheckV20250623.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadFeaturesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadUsersResponse1 SmartCheckV20250623.smartcheck.loadUsers(SmartCheckV20250623.loadUsersRequest1 request) {
            return base.Channel.loadUsers(request);
        }
        
        public SmartCheckV20250623.loadUsersResponse loadUsers(SmartCheckV20250623.loadUsersRequest loadUsersRequest) {
            SmartCheckV20250623.loadUsersRequest1 inValue = new SmartCheckV20250623.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            SmartCheckV20250623.loadUsersResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadUsers(inValue);
            return retVal.loadUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadUsersResponse1> SmartCheckV20250623.smartcheck.loadUsersAsync(SmartCheckV20250623.loadUsersRequest1 request) {
            return base.Channel.loadUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadUsersResponse1> loadUsersAsync(SmartCheckV20250623.loadUsersRequest loadUsersRequest) {
            SmartCheckV20250623.loadUsersRequest1 inValue = new SmartCheckV20250623.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeUsersResponse1 SmartCheckV20250623.smartcheck.storeUsers(SmartCheckV20250623.storeUsersRequest1 request) {
            return base.Channel.storeUsers(request);
        }
        
        public SmartCheckV20250623.storeUsersResponse storeUsers(SmartCheckV20250623.storeUsersRequest storeUsersRequest) {
            SmartCheckV20250623.storeUsersRequest1 inValue = new SmartCheckV20250623.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            SmartCheckV20250623.storeUsersResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeUsers(inValue);
            return retVal.storeUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeUsersResponse1> SmartCheckV20250623.smartcheck.storeUsersAsync(SmartCheckV20250623.storeUsersRequest1 request) {
            return base.Channel.storeUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeUsersResponse1> storeUsersAsync(SmartCheckV20250623.storeUsersRequest storeUsersRequest) {
            SmartCheckV20250623.storeUsersRequest1 inValue = new SmartCheckV20250623.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadTemplatesResponse1 SmartCheckV20250623.smartcheck.loadTemplates(SmartCheckV20250623.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplates(request);
        }
        
        public SmartCheckV20250623.loadTemplatesResponse loadTemplates(SmartCheckV20250623.loadTemplatesRequest loadTemplatesRequest) {
            SmartCheckV20250623.loadTemplatesRequest1 inValue = new SmartCheckV20250623.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            SmartCheckV20250623.loadTemplatesResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadTemplates(inValue);
            return retVal.loadTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadTemplatesResponse1> SmartCheckV20250623.smartcheck.loadTemplatesAsync(SmartCheckV20250623.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadTemplatesResponse1> loadTemplatesAsync(SmartCheckV20250623.loadTemplatesRequest loadTemplatesRequest) {
            SmartCheckV20250623.loadTemplatesRequest1 inValue = new SmartCheckV20250623.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.storeTemplatesResponse1 SmartCheckV20250623.smartcheck.storeTemplates(SmartCheckV20250623.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplates(request);
        }
        
        public SmartCheckV20250623.storeTemplatesResponse storeTemplates(SmartCheckV20250623.storeTemplatesRequest storeTemplatesRequest) {
            SmartCheckV20250623.storeTemplatesRequest1 inValue = new SmartCheckV20250623.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            SmartCheckV20250623.storeTemplatesResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).storeTemplates(inValue);
            return retVal.storeTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.storeTemplatesResponse1> SmartCheckV20250623.smartcheck.storeTemplatesAsync(SmartCheckV20250623.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.storeTemplatesResponse1> storeTemplatesAsync(SmartCheckV20250623.storeTemplatesRequest storeTemplatesRequest) {
            SmartCheckV20250623.storeTemplatesRequest1 inValue = new SmartCheckV20250623.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).storeTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadUnitsResponse1 SmartCheckV20250623.smartcheck.loadUnits(SmartCheckV20250623.loadUnitsRequest1 request) {
            return base.Channel.loadUnits(request);
        }
        
        public SmartCheckV20250623.loadUnitsResponse loadUnits(SmartCheckV20250623.loadUnitsRequest loadUnitsRequest) {
            SmartCheckV20250623.loadUnitsRequest1 inValue = new SmartCheckV20250623.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            SmartCheckV20250623.loadUnitsResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadUnits(inValue);
            return retVal.loadUnitsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadUnitsResponse1> SmartCheckV20250623.smartcheck.loadUnitsAsync(SmartCheckV20250623.loadUnitsRequest1 request) {
            return base.Channel.loadUnitsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadUnitsResponse1> loadUnitsAsync(SmartCheckV20250623.loadUnitsRequest loadUnitsRequest) {
            SmartCheckV20250623.loadUnitsRequest1 inValue = new SmartCheckV20250623.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadUnitsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SmartCheckV20250623.loadMachineStructureResponse1 SmartCheckV20250623.smartcheck.loadMachineStructure(SmartCheckV20250623.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructure(request);
        }
        
        public SmartCheckV20250623.loadMachineStructureResponse loadMachineStructure(SmartCheckV20250623.loadMachineStructureRequest loadMachineStructureRequest) {
            SmartCheckV20250623.loadMachineStructureRequest1 inValue = new SmartCheckV20250623.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            SmartCheckV20250623.loadMachineStructureResponse1 retVal = ((SmartCheckV20250623.smartcheck)(this)).loadMachineStructure(inValue);
            return retVal.loadMachineStructureResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SmartCheckV20250623.loadMachineStructureResponse1> SmartCheckV20250623.smartcheck.loadMachineStructureAsync(SmartCheckV20250623.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructureAsync(request);
        }
        
        public System.Threading.Tasks.Task<SmartCheckV20250623.loadMachineStructureResponse1> loadMachineStructureAsync(SmartCheckV20250623.loadMachineStructureRequest loadMachineStructureRequest) {
            SmartCheckV20250623.loadMachineStructureRequest1 inValue = new SmartCheckV20250623.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((SmartCheckV20250623.smartcheck)(this)).loadMachineStructureAsync(inValue);
        }
    }
}
