namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713 {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class smartcheckClient : System.ServiceModel.ClientBase<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck>, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck {
        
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
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest request) {
            return base.Channel.authenticate(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateResponse authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticate authenticate1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest();
            inValue.authenticate = authenticate1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).authenticate(inValue);
            return retVal.authenticateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest request) {
            return base.Channel.authenticateAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateResponse1> authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticate authenticate) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.authenticateRequest();
            inValue.authenticate = authenticate;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).authenticateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordResponse changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePassword changePassword1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest();
            inValue.changePassword = changePassword1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changePassword(inValue);
            return retVal.changePasswordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordResponse1> changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePassword changePassword) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changePasswordRequest();
            inValue.changePassword = changePassword;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changePasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceName(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameResponse changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceName changeDeviceName1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceName(inValue);
            return retVal.changeDeviceNameResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest request) {
            return base.Channel.changeDeviceNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameResponse1> changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceName changeDeviceName) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurity(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityResponse changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurity changeDeviceSecurity1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceSecurity(inValue);
            return retVal.changeDeviceSecurityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurityAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityResponse1> changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurity changeDeviceSecurity) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceSecurityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettings(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsResponse changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettings changeDeviceSettings1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceSettings(inValue);
            return retVal.changeDeviceSettingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsResponse1> changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettings changeDeviceSettings) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).changeDeviceSettingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest request) {
            return base.Channel.systemInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoResponse systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfo systemInfo1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest();
            inValue.systemInfo = systemInfo1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).systemInfo(inValue);
            return retVal.systemInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest request) {
            return base.Channel.systemInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoResponse1> systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfo systemInfo) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemInfoRequest();
            inValue.systemInfo = systemInfo;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).systemInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest request) {
            return base.Channel.loadUserList(request);
        }
        
        public string[] loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserList loadUserList1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest();
            inValue.loadUserList = loadUserList1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUserList(inValue);
            return retVal.loadUserListResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest request) {
            return base.Channel.loadUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListResponse> loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserList loadUserList) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUserListRequest();
            inValue.loadUserList = loadUserList;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest request) {
            return base.Channel.deleteData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataResponse deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteData deleteData1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest();
            inValue.deleteData = deleteData1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).deleteData(inValue);
            return retVal.deleteDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest request) {
            return base.Channel.deleteDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataResponse1> deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteData deleteData) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteDataRequest();
            inValue.deleteData = deleteData;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).deleteDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequest(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertResponse unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequest unitConvertRequest1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).unitConvertRequest(inValue);
            return retVal.unitConvertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequestAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestResponse> unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequest unitConvertRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).unitConvertRequestAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeResponse systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTime systemTime1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest();
            inValue.systemTime = systemTime1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).systemTime(inValue);
            return retVal.systemTimeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeResponse1> systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTime systemTime) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.systemTimeRequest();
            inValue.systemTime = systemTime;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).systemTimeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.licenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest request) {
            return base.Channel.licenses(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licenseType[] licenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licenses licenses1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest();
            inValue.licenses = licenses1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).licenses(inValue);
            return retVal.licensesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.licensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest request) {
            return base.Channel.licensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesResponse> licensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licenses licenses) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.licensesRequest();
            inValue.licenses = licenses;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).licensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfo(request);
        }
        
        public string[] timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest timeZoneInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).timeZoneInfo(inValue);
            return retVal.timeZoneInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoResponse> timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest timeZoneInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).timeZoneInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest request) {
            return base.Channel.liveViewData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.LiveViewDataType[] liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewData liveViewData1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest();
            inValue.liveViewData = liveViewData1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).liveViewData(inValue);
            return retVal.liveViewDataResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest request) {
            return base.Channel.liveViewDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataResponse> liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewData liveViewData) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveViewDataRequest();
            inValue.liveViewData = liveViewData;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).liveViewDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValue(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.LiveCharacteristicValueDataType[] liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValue liveCharacteristicValue1) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue1;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).liveCharacteristicValue(inValue);
            return retVal.liveCharacteristicValueResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValueAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueResponse> liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValue liveCharacteristicValue) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).liveCharacteristicValueAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1 request) {
            return base.Channel.loadSignal(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalResponse loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest loadSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadSignal(inValue);
            return retVal.loadSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1 request) {
            return base.Channel.loadSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalResponse1> loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest loadSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignal(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalResponse loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest loadTimeSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTimeSignal(inValue);
            return retVal.loadTimeSignalResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignalAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalResponse1> loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest loadTimeSignalRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTimeSignalAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatrices(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.ClassificationDataType[] loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadClassificationMatrices(inValue);
            return retVal.loadClassificationMatricesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatricesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesResponse> loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadClassificationMatricesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1 request) {
            return base.Channel.loadTrend(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendResponse loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest loadTrendRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTrend(inValue);
            return retVal.loadTrendResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1 request) {
            return base.Channel.loadTrendAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendResponse1> loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest loadTrendRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTrendAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValues(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesResponse loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest loadAlarmValuesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadAlarmValues(inValue);
            return retVal.loadAlarmValuesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValuesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesResponse1> loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest loadAlarmValuesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadAlarmValuesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatus(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusResponse resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest resetAlarmStatusRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).resetAlarmStatus(inValue);
            return retVal.resetAlarmStatusResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusResponse1> resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest resetAlarmStatusRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).resetAlarmStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1 request) {
            return base.Channel.startLearningMode(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeResponse startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest startLearningModeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).startLearningMode(inValue);
            return retVal.startLearningModeResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1 request) {
            return base.Channel.startLearningModeAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeResponse1> startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest startLearningModeRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).startLearningModeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurement(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementResponse interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest interruptMeasurementRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).interruptMeasurement(inValue);
            return retVal.interruptMeasurementResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurementAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementResponse1> interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest interruptMeasurementRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).interruptMeasurementAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnection(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionResponse testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).testExternalDeviceConnection(inValue);
            return retVal.testExternalDeviceConnectionResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnectionAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1 request) {
            return base.Channel.testOutput(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputResponse testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest testOutputRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).testOutput(inValue);
            return retVal.testOutputResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1 request) {
            return base.Channel.testOutputAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputResponse1> testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest testOutputRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).testOutputAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1 request) {
            return base.Channel.resetDevice(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceResponse resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest resetDeviceRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).resetDevice(inValue);
            return retVal.resetDeviceResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1 request) {
            return base.Channel.resetDeviceAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceResponse1> resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest resetDeviceRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).resetDeviceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearings(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsResponse deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).deleteUnusedBearings(inValue);
            return retVal.deleteUnusedBearingsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearingsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).deleteUnusedBearingsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturer(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerResponse loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadBearingManufacturer(inValue);
            return retVal.loadBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerResponse1> loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturer(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerResponse storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeBearingManufacturer(inValue);
            return retVal.storeBearingManufacturerResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturerAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerResponse1> storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeBearingManufacturerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCache(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheResponse loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest loadBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadBearingCache(inValue);
            return retVal.loadBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheResponse1> loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest loadBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCache(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheResponse storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest storeBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeBearingCache(inValue);
            return retVal.storeBearingCacheResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCacheAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheResponse1> storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest storeBearingCacheRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeBearingCacheAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1 request) {
            return base.Channel.loadJobData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataResponse loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest loadJobDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadJobData(inValue);
            return retVal.loadJobDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1 request) {
            return base.Channel.loadJobDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataResponse1> loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest loadJobDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadJobDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataResponse loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadCharacteristicValueData(inValue);
            return retVal.loadCharacteristicValueDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataResponse loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest loadMeasurementDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadMeasurementData(inValue);
            return retVal.loadMeasurementDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataResponse1> loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest loadMeasurementDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadMeasurementDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue);
            return retVal.loadCharacteristicValueDataMeasurementDataMapResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataResponse loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest loadAlarmDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadAlarmData(inValue);
            return retVal.loadAlarmDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataResponse1> loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest loadAlarmDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadAlarmDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataResponse loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest loadClassificationDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadClassificationData(inValue);
            return retVal.loadClassificationDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataResponse1> loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest loadClassificationDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadClassificationDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1 request) {
            return base.Channel.loadLogBook(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookResponse loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest loadLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadLogBook(inValue);
            return retVal.loadLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1 request) {
            return base.Channel.loadLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookResponse1> loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest loadLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1 request) {
            return base.Channel.storeLogBook(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookResponse storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest storeLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeLogBook(inValue);
            return retVal.storeLogBookResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1 request) {
            return base.Channel.storeLogBookAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookResponse1> storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest storeLogBookRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeLogBookAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendData(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataResponse loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest loadTrendDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTrendData(inValue);
            return retVal.loadTrendDataResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1 request) {
            return base.Channel.loadTrendDataAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataResponse1> loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest loadTrendDataRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTrendDataAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfo(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoResponse loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest loadVersionInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadVersionInfo(inValue);
            return retVal.loadVersionInfoResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoResponse1> loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest loadVersionInfoRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadVersionInfoAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1 request) {
            return base.Channel.loadConfiguration(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationResponse loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest loadConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadConfiguration(inValue);
            return retVal.loadConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1 request) {
            return base.Channel.loadConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationResponse1> loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest loadConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1 request) {
            return base.Channel.storeConfiguration(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationResponse storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest storeConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeConfiguration(inValue);
            return retVal.storeConfigurationResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1 request) {
            return base.Channel.storeConfigurationAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationResponse1> storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest storeConfigurationRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeConfigurationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1 request) {
            return base.Channel.loadFeatures(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesResponse loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest loadFeaturesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadFeatures(inValue);
            return retVal.loadFeaturesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1 request) {
            return base.Channel.loadFeaturesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesResponse1> loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest loadFeaturesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadFeaturesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1 request) {
            return base.Channel.loadUsers(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersResponse loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest loadUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUsers(inValue);
            return retVal.loadUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1 request) {
            return base.Channel.loadUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersResponse1> loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest loadUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1 request) {
            return base.Channel.storeUsers(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersResponse storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest storeUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeUsers(inValue);
            return retVal.storeUsersResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1 request) {
            return base.Channel.storeUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersResponse1> storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest storeUsersRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplates(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesResponse loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest loadTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTemplates(inValue);
            return retVal.loadTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1 request) {
            return base.Channel.loadTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesResponse1> loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest loadTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplates(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesResponse storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest storeTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeTemplates(inValue);
            return retVal.storeTemplatesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1 request) {
            return base.Channel.storeTemplatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesResponse1> storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest storeTemplatesRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).storeTemplatesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1 request) {
            return base.Channel.loadUnits(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsResponse loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest loadUnitsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUnits(inValue);
            return retVal.loadUnitsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1 request) {
            return base.Channel.loadUnitsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsResponse1> loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest loadUnitsRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadUnitsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructure(request);
        }
        
        public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureResponse loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest loadMachineStructureRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadMachineStructure(inValue);
            return retVal.loadMachineStructureResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck.loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructureAsync(request);
        }
        
        public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureResponse1> loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest loadMachineStructureRequest) {
            ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20160713.smartcheck)(this)).loadMachineStructureAsync(inValue);
        }
    }
}
