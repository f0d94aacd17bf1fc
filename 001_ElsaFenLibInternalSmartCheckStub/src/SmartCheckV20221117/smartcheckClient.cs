namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117 {
    using ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class smartcheckClient : System.ServiceModel.ClientBase<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck>, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck {
        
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
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest request) {
            return base.Channel.authenticate(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateResponse authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticate authenticate1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest();
            inValue.authenticate = authenticate1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).authenticate(inValue);
            return retVal.authenticateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest request) {
            return base.Channel.authenticateAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateResponse1> authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticate authenticate) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.authenticateRequest();
            inValue.authenticate = authenticate;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).authenticateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordResponse changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePassword changePassword1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest();
            inValue.changePassword = changePassword1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changePassword(inValue);
            return retVal.changePasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordResponse1> changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePassword changePassword) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changePasswordRequest();
            inValue.changePassword = changePassword;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changePasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceName(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameResponse changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceName changeDeviceName1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceName(inValue);
            return retVal.changeDeviceNameResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameResponse1> changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceName changeDeviceName) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurity(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityResponse changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurity changeDeviceSecurity1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceSecurity(inValue);
            return retVal.changeDeviceSecurityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurityAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityResponse1> changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurity changeDeviceSecurity) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceSecurityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeSmartWebSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettings(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsResponse changeSmartWebSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettings changeSmartWebSettings1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeSmartWebSettings(inValue);
            return retVal.changeSmartWebSettingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeSmartWebSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettings changeSmartWebSettings) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeSmartWebSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettings(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsResponse changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettings changeDeviceSettings1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceSettings(inValue);
            return retVal.changeDeviceSettingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsResponse1> changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettings changeDeviceSettings) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeDeviceSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest request) {
            return base.Channel.systemInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoResponse systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfo systemInfo1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest();
            inValue.systemInfo = systemInfo1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).systemInfo(inValue);
            return retVal.systemInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest request) {
            return base.Channel.systemInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoResponse1> systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfo systemInfo) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemInfoRequest();
            inValue.systemInfo = systemInfo;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).systemInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest request) {
            return base.Channel.loadUserList(request);
        }
        
        public string[] loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserList loadUserList1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest();
            inValue.loadUserList = loadUserList1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUserList(inValue);
            return retVal.loadUserListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest request) {
            return base.Channel.loadUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListResponse> loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserList loadUserList) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUserListRequest();
            inValue.loadUserList = loadUserList;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest request) {
            return base.Channel.deleteData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataResponse deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteData deleteData1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest();
            inValue.deleteData = deleteData1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteData(inValue);
            return retVal.deleteDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest request) {
            return base.Channel.deleteDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataResponse1> deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteData deleteData) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteDataRequest();
            inValue.deleteData = deleteData;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequest(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertResponse unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequest unitConvertRequest1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).unitConvertRequest(inValue);
            return retVal.unitConvertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestResponse> unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequest unitConvertRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).unitConvertRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeResponse systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTime systemTime1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest();
            inValue.systemTime = systemTime1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).systemTime(inValue);
            return retVal.systemTimeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeResponse1> systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTime systemTime) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.systemTimeRequest();
            inValue.systemTime = systemTime;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).systemTimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.showLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest request) {
            return base.Channel.showLicenses(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.licensesResponse showLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicenses showLicenses1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest();
            inValue.showLicenses = showLicenses1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).showLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.showLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest request) {
            return base.Channel.showLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> showLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicenses showLicenses) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesRequest();
            inValue.showLicenses = showLicenses;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).showLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.addLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest request) {
            return base.Channel.addLicenses(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.licensesResponse addLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicenses addLicenses1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest();
            inValue.addLicenses = addLicenses1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).addLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.addLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest request) {
            return base.Channel.addLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> addLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicenses addLicenses) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.addLicensesRequest();
            inValue.addLicenses = addLicenses;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).addLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest request) {
            return base.Channel.deleteLicenses(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.licensesResponse deleteLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicenses deleteLicenses1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteLicenses(inValue);
            return retVal.licensesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest request) {
            return base.Channel.deleteLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.showLicensesResponse> deleteLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicenses deleteLicenses) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfo(request);
        }
        
        public string[] timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest timeZoneInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).timeZoneInfo(inValue);
            return retVal.timeZoneInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoResponse> timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest timeZoneInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).timeZoneInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest request) {
            return base.Channel.liveViewData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.LiveViewDataType[] liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewData liveViewData1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest();
            inValue.liveViewData = liveViewData1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveViewData(inValue);
            return retVal.liveViewDataResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest request) {
            return base.Channel.liveViewDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataResponse> liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewData liveViewData) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveViewDataRequest();
            inValue.liveViewData = liveViewData;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveViewDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.taskSchedulerInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoResponse taskSchedulerInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).taskSchedulerInfo(inValue);
            return retVal.taskSchedulerInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.taskSchedulerInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoResponse1> taskSchedulerInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).taskSchedulerInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValue(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.LiveCharacteristicValueDataType[] liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValue liveCharacteristicValue1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveCharacteristicValue(inValue);
            return retVal.liveCharacteristicValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueResponse> liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValue liveCharacteristicValue) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveCharacteristicValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveOutputValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest request) {
            return base.Channel.liveOutputValue(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.LiveOutputValueDataType[] liveOutputValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValue liveOutputValue1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveOutputValue(inValue);
            return retVal.liveOutputValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.liveOutputValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest request) {
            return base.Channel.liveOutputValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueResponse> liveOutputValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValue liveOutputValue) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).liveOutputValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1 request) {
            return base.Channel.loadSignal(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalResponse loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest loadSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadSignal(inValue);
            return retVal.loadSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1 request) {
            return base.Channel.loadSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalResponse1> loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest loadSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignal(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalResponse loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest loadTimeSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTimeSignal(inValue);
            return retVal.loadTimeSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalResponse1> loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest loadTimeSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTimeSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatrices(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ClassificationDataType[] loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadClassificationMatrices(inValue);
            return retVal.loadClassificationMatricesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatricesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesResponse> loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadClassificationMatricesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1 request) {
            return base.Channel.loadTrend(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendResponse loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest loadTrendRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTrend(inValue);
            return retVal.loadTrendResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1 request) {
            return base.Channel.loadTrendAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendResponse1> loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest loadTrendRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTrendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValues(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesResponse loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest loadAlarmValuesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadAlarmValues(inValue);
            return retVal.loadAlarmValuesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesResponse1> loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest loadAlarmValuesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadAlarmValuesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatus(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusResponse resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest resetAlarmStatusRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetAlarmStatus(inValue);
            return retVal.resetAlarmStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusResponse1> resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest resetAlarmStatusRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetAlarmStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1 request) {
            return base.Channel.startLearningMode(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeResponse startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest startLearningModeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).startLearningMode(inValue);
            return retVal.startLearningModeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1 request) {
            return base.Channel.startLearningModeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeResponse1> startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest startLearningModeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).startLearningModeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurement(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementResponse interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest interruptMeasurementRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).interruptMeasurement(inValue);
            return retVal.interruptMeasurementResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurementAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementResponse1> interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest interruptMeasurementRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).interruptMeasurementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnection(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionResponse testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).testExternalDeviceConnection(inValue);
            return retVal.testExternalDeviceConnectionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1 request) {
            return base.Channel.testOutput(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputResponse testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest testOutputRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).testOutput(inValue);
            return retVal.testOutputResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1 request) {
            return base.Channel.testOutputAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputResponse1> testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest testOutputRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).testOutputAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.moduleIdentify(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentify(request);
        }
        
        public string[] moduleIdentify(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest moduleIdentifyRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).moduleIdentify(inValue);
            return retVal.moduleIdentifyResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.moduleIdentifyAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentifyAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyResponse> moduleIdentifyAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest moduleIdentifyRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).moduleIdentifyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeModuleParameter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameter(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterResponse changeModuleParameter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest changeModuleParameterRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeModuleParameter(inValue);
            return retVal.changeModuleParameterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.changeModuleParameterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameterAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterResponse1> changeModuleParameterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest changeModuleParameterRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).changeModuleParameterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteModule(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1 request) {
            return base.Channel.deleteModule(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleResponse deleteModule(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest deleteModuleRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteModule(inValue);
            return retVal.deleteModuleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteModuleAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1 request) {
            return base.Channel.deleteModuleAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleResponse1> deleteModuleAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest deleteModuleRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteModuleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1 request) {
            return base.Channel.resetDevice(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceResponse resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest resetDeviceRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetDevice(inValue);
            return retVal.resetDeviceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1 request) {
            return base.Channel.resetDeviceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceResponse1> resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest resetDeviceRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetDeviceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearings(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsResponse deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteUnusedBearings(inValue);
            return retVal.deleteUnusedBearingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).deleteUnusedBearingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.fileUpload(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1 request) {
            return base.Channel.fileUpload(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadResponse fileUpload(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest fileUploadRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).fileUpload(inValue);
            return retVal.fileUploadResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.fileUploadAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1 request) {
            return base.Channel.fileUploadAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadResponse1> fileUploadAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest fileUploadRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).fileUploadAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetHourMeter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeter(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterResponse resetHourMeter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest resetHourMeterRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetHourMeter(inValue);
            return retVal.resetHourMeterResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.resetHourMeterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeterAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterResponse1> resetHourMeterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest resetHourMeterRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).resetHourMeterAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.externalDeviceInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.ExternalDeviceInfoType[] externalDeviceInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest externalDeviceInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).externalDeviceInfo(inValue);
            return retVal.externalDeviceInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.externalDeviceInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoResponse> externalDeviceInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest externalDeviceInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).externalDeviceInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.commitOilChange(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1 request) {
            return base.Channel.commitOilChange(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeResponse commitOilChange(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest commitOilChangeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).commitOilChange(inValue);
            return retVal.commitOilChangeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.commitOilChangeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1 request) {
            return base.Channel.commitOilChangeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeResponse1> commitOilChangeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest commitOilChangeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).commitOilChangeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturer(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerResponse loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadBearingManufacturer(inValue);
            return retVal.loadBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerResponse1> loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturer(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerResponse storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeBearingManufacturer(inValue);
            return retVal.storeBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerResponse1> storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCache(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheResponse loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest loadBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadBearingCache(inValue);
            return retVal.loadBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheResponse1> loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest loadBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCache(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheResponse storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest storeBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeBearingCache(inValue);
            return retVal.storeBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheResponse1> storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest storeBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1 request) {
            return base.Channel.loadJobData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataResponse loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest loadJobDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadJobData(inValue);
            return retVal.loadJobDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1 request) {
            return base.Channel.loadJobDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataResponse1> loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest loadJobDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadJobDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataResponse loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadCharacteristicValueData(inValue);
            return retVal.loadCharacteristicValueDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataResponse loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest loadMeasurementDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadMeasurementData(inValue);
            return retVal.loadMeasurementDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataResponse1> loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest loadMeasurementDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadMeasurementDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue);
            return retVal.loadCharacteristicValueDataMeasurementDataMapResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataResponse loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest loadAlarmDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadAlarmData(inValue);
            return retVal.loadAlarmDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataResponse1> loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest loadAlarmDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadAlarmDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataResponse loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest loadClassificationDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadClassificationData(inValue);
            return retVal.loadClassificationDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataResponse1> loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest loadClassificationDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadClassificationDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1 request) {
            return base.Channel.loadLogBook(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookResponse loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest loadLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadLogBook(inValue);
            return retVal.loadLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1 request) {
            return base.Channel.loadLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookResponse1> loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest loadLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1 request) {
            return base.Channel.storeLogBook(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookResponse storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest storeLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeLogBook(inValue);
            return retVal.storeLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1 request) {
            return base.Channel.storeLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookResponse1> storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest storeLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataResponse loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest loadTrendDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTrendData(inValue);
            return retVal.loadTrendDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataResponse1> loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest loadTrendDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTrendDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoResponse loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest loadVersionInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadVersionInfo(inValue);
            return retVal.loadVersionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoResponse1> loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest loadVersionInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadVersionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1 request) {
            return base.Channel.loadConfiguration(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationResponse loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest loadConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadConfiguration(inValue);
            return retVal.loadConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1 request) {
            return base.Channel.loadConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationResponse1> loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest loadConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1 request) {
            return base.Channel.storeConfiguration(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationResponse storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest storeConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeConfiguration(inValue);
            return retVal.storeConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1 request) {
            return base.Channel.storeConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationResponse1> storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest storeConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1 request) {
            return base.Channel.loadFeatures(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesResponse loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest loadFeaturesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadFeatures(inValue);
            return retVal.loadFeaturesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1 request) {
            return base.Channel.loadFeaturesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesResponse1> loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest loadFeaturesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadFeaturesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1 request) {
            return base.Channel.loadUsers(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersResponse loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest loadUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUsers(inValue);
            return retVal.loadUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1 request) {
            return base.Channel.loadUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersResponse1> loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest loadUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1 request) {
            return base.Channel.storeUsers(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersResponse storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest storeUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeUsers(inValue);
            return retVal.storeUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1 request) {
            return base.Channel.storeUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersResponse1> storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest storeUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplates(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesResponse loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest loadTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTemplates(inValue);
            return retVal.loadTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesResponse1> loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest loadTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplates(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesResponse storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest storeTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeTemplates(inValue);
            return retVal.storeTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesResponse1> storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest storeTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).storeTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1 request) {
            return base.Channel.loadUnits(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsResponse loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest loadUnitsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUnits(inValue);
            return retVal.loadUnitsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1 request) {
            return base.Channel.loadUnitsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsResponse1> loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest loadUnitsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadUnitsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructure(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureResponse loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest loadMachineStructureRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadMachineStructure(inValue);
            return retVal.loadMachineStructureResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck.loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructureAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureResponse1> loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest loadMachineStructureRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117.smartcheck)(this)).loadMachineStructureAsync(inValue);
        }
    }
}
