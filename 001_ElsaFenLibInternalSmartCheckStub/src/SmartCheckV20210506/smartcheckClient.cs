using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506
{
/// <remarks/>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class smartcheckClient : System.ServiceModel.ClientBase<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck>, ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck {
    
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
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest request) {
        return base.Channel.authenticate(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateResponse authenticate(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticate authenticate1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest();
        inValue.authenticate = authenticate1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).authenticate(inValue);
        return retVal.authenticateResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest request) {
        return base.Channel.authenticateAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateResponse1> authenticateAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticate authenticate) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.authenticateRequest();
        inValue.authenticate = authenticate;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).authenticateAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest request) {
        return base.Channel.changePassword(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordResponse changePassword(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePassword changePassword1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest();
        inValue.changePassword = changePassword1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changePassword(inValue);
        return retVal.changePasswordResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest request) {
        return base.Channel.changePasswordAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordResponse1> changePasswordAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePassword changePassword) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changePasswordRequest();
        inValue.changePassword = changePassword;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changePasswordAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest request) {
        return base.Channel.changeDeviceName(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameResponse changeDeviceName(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceName changeDeviceName1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest();
        inValue.changeDeviceName = changeDeviceName1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceName(inValue);
        return retVal.changeDeviceNameResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest request) {
        return base.Channel.changeDeviceNameAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameResponse1> changeDeviceNameAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceName changeDeviceName) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceNameRequest();
        inValue.changeDeviceName = changeDeviceName;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceNameAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest request) {
        return base.Channel.changeDeviceSecurity(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityResponse changeDeviceSecurity(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurity changeDeviceSecurity1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest();
        inValue.changeDeviceSecurity = changeDeviceSecurity1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceSecurity(inValue);
        return retVal.changeDeviceSecurityResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest request) {
        return base.Channel.changeDeviceSecurityAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityResponse1> changeDeviceSecurityAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurity changeDeviceSecurity) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSecurityRequest();
        inValue.changeDeviceSecurity = changeDeviceSecurity;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceSecurityAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeSmartWebSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest request) {
        return base.Channel.changeSmartWebSettings(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsResponse changeSmartWebSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettings changeSmartWebSettings1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest();
        inValue.changeSmartWebSettings = changeSmartWebSettings1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeSmartWebSettings(inValue);
        return retVal.changeSmartWebSettingsResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeSmartWebSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest request) {
        return base.Channel.changeSmartWebSettingsAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettings changeSmartWebSettings) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeSmartWebSettingsRequest();
        inValue.changeSmartWebSettings = changeSmartWebSettings;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeSmartWebSettingsAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest request) {
        return base.Channel.changeDeviceSettings(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsResponse changeDeviceSettings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettings changeDeviceSettings1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest();
        inValue.changeDeviceSettings = changeDeviceSettings1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceSettings(inValue);
        return retVal.changeDeviceSettingsResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest request) {
        return base.Channel.changeDeviceSettingsAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsResponse1> changeDeviceSettingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettings changeDeviceSettings) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeDeviceSettingsRequest();
        inValue.changeDeviceSettings = changeDeviceSettings;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeDeviceSettingsAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest request) {
        return base.Channel.systemInfo(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoResponse systemInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfo systemInfo1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest();
        inValue.systemInfo = systemInfo1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).systemInfo(inValue);
        return retVal.systemInfoResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest request) {
        return base.Channel.systemInfoAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoResponse1> systemInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfo systemInfo) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemInfoRequest();
        inValue.systemInfo = systemInfo;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).systemInfoAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest request) {
        return base.Channel.loadUserList(request);
    }

    public string[] loadUserList(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserList loadUserList1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest();
        inValue.loadUserList = loadUserList1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUserList(inValue);
        return retVal.loadUserListResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest request) {
        return base.Channel.loadUserListAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListResponse> loadUserListAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserList loadUserList) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUserListRequest();
        inValue.loadUserList = loadUserList;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUserListAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest request) {
        return base.Channel.deleteData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataResponse deleteData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteData deleteData1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest();
        inValue.deleteData = deleteData1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteData(inValue);
        return retVal.deleteDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest request) {
        return base.Channel.deleteDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataResponse1> deleteDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteData deleteData) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteDataRequest();
        inValue.deleteData = deleteData;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest request) {
        return base.Channel.unitConvertRequest(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertResponse unitConvertRequest(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequest unitConvertRequest1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest();
        inValue.unitConvertRequest = unitConvertRequest1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).unitConvertRequest(inValue);
        return retVal.unitConvertResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest request) {
        return base.Channel.unitConvertRequestAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestResponse> unitConvertRequestAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequest unitConvertRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.unitConvertRequestRequest();
        inValue.unitConvertRequest = unitConvertRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).unitConvertRequestAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest request) {
        return base.Channel.systemTime(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeResponse systemTime(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTime systemTime1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest();
        inValue.systemTime = systemTime1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).systemTime(inValue);
        return retVal.systemTimeResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest request) {
        return base.Channel.systemTimeAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeResponse1> systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTime systemTime) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.systemTimeRequest();
        inValue.systemTime = systemTime;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).systemTimeAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.showLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest request) {
        return base.Channel.showLicenses(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.licensesResponse showLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicenses showLicenses1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest();
        inValue.showLicenses = showLicenses1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).showLicenses(inValue);
        return retVal.licensesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.showLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest request) {
        return base.Channel.showLicensesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> showLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicenses showLicenses) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesRequest();
        inValue.showLicenses = showLicenses;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).showLicensesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.addLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest request) {
        return base.Channel.addLicenses(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.licensesResponse addLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicenses addLicenses1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest();
        inValue.addLicenses = addLicenses1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).addLicenses(inValue);
        return retVal.licensesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.addLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest request) {
        return base.Channel.addLicensesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> addLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicenses addLicenses) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.addLicensesRequest();
        inValue.addLicenses = addLicenses;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).addLicensesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest request) {
        return base.Channel.deleteLicenses(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.licensesResponse deleteLicenses(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicenses deleteLicenses1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest();
        inValue.deleteLicenses = deleteLicenses1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteLicenses(inValue);
        return retVal.licensesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest request) {
        return base.Channel.deleteLicensesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.showLicensesResponse> deleteLicensesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicenses deleteLicenses) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteLicensesRequest();
        inValue.deleteLicenses = deleteLicenses;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteLicensesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1 request) {
        return base.Channel.timeZoneInfo(request);
    }

    public string[] timeZoneInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest timeZoneInfoRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1();
        inValue.timeZoneInfoRequest = timeZoneInfoRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).timeZoneInfo(inValue);
        return retVal.timeZoneInfoResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1 request) {
        return base.Channel.timeZoneInfoAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoResponse> timeZoneInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest timeZoneInfoRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.timeZoneInfoRequest1();
        inValue.timeZoneInfoRequest = timeZoneInfoRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).timeZoneInfoAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest request) {
        return base.Channel.liveViewData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.LiveViewDataType[] liveViewData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewData liveViewData1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest();
        inValue.liveViewData = liveViewData1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveViewData(inValue);
        return retVal.liveViewDataResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest request) {
        return base.Channel.liveViewDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataResponse> liveViewDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewData liveViewData) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveViewDataRequest();
        inValue.liveViewData = liveViewData;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveViewDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest request) {
        return base.Channel.liveCharacteristicValue(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.LiveCharacteristicValueDataType[] liveCharacteristicValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValue liveCharacteristicValue1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest();
        inValue.liveCharacteristicValue = liveCharacteristicValue1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveCharacteristicValue(inValue);
        return retVal.liveCharacteristicValueResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest request) {
        return base.Channel.liveCharacteristicValueAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueResponse> liveCharacteristicValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValue liveCharacteristicValue) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveCharacteristicValueRequest();
        inValue.liveCharacteristicValue = liveCharacteristicValue;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveCharacteristicValueAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveOutputValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest request) {
        return base.Channel.liveOutputValue(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.LiveOutputValueDataType[] liveOutputValue(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValue liveOutputValue1) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest();
        inValue.liveOutputValue = liveOutputValue1;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveOutputValue(inValue);
        return retVal.liveOutputValueResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.liveOutputValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest request) {
        return base.Channel.liveOutputValueAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueResponse> liveOutputValueAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValue liveOutputValue) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.liveOutputValueRequest();
        inValue.liveOutputValue = liveOutputValue;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).liveOutputValueAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1 request) {
        return base.Channel.loadSignal(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalResponse loadSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest loadSignalRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1();
        inValue.loadSignalRequest = loadSignalRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadSignal(inValue);
        return retVal.loadSignalResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1 request) {
        return base.Channel.loadSignalAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalResponse1> loadSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest loadSignalRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadSignalRequest1();
        inValue.loadSignalRequest = loadSignalRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadSignalAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1 request) {
        return base.Channel.loadTimeSignal(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalResponse loadTimeSignal(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest loadTimeSignalRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1();
        inValue.loadTimeSignalRequest = loadTimeSignalRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTimeSignal(inValue);
        return retVal.loadTimeSignalResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1 request) {
        return base.Channel.loadTimeSignalAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalResponse1> loadTimeSignalAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest loadTimeSignalRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTimeSignalRequest1();
        inValue.loadTimeSignalRequest = loadTimeSignalRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTimeSignalAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1 request) {
        return base.Channel.loadClassificationMatrices(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.ClassificationDataType[] loadClassificationMatrices(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1();
        inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadClassificationMatrices(inValue);
        return retVal.loadClassificationMatricesResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1 request) {
        return base.Channel.loadClassificationMatricesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesResponse> loadClassificationMatricesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest loadClassificationMatricesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationMatricesRequest1();
        inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadClassificationMatricesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1 request) {
        return base.Channel.loadTrend(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendResponse loadTrend(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest loadTrendRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1();
        inValue.loadTrendRequest = loadTrendRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTrend(inValue);
        return retVal.loadTrendResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1 request) {
        return base.Channel.loadTrendAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendResponse1> loadTrendAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest loadTrendRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendRequest1();
        inValue.loadTrendRequest = loadTrendRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTrendAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1 request) {
        return base.Channel.loadAlarmValues(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesResponse loadAlarmValues(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest loadAlarmValuesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1();
        inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadAlarmValues(inValue);
        return retVal.loadAlarmValuesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1 request) {
        return base.Channel.loadAlarmValuesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesResponse1> loadAlarmValuesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest loadAlarmValuesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmValuesRequest1();
        inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadAlarmValuesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1 request) {
        return base.Channel.resetAlarmStatus(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusResponse resetAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest resetAlarmStatusRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1();
        inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetAlarmStatus(inValue);
        return retVal.resetAlarmStatusResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1 request) {
        return base.Channel.resetAlarmStatusAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusResponse1> resetAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest resetAlarmStatusRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetAlarmStatusRequest1();
        inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetAlarmStatusAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1 request) {
        return base.Channel.startLearningMode(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeResponse startLearningMode(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest startLearningModeRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1();
        inValue.startLearningModeRequest = startLearningModeRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).startLearningMode(inValue);
        return retVal.startLearningModeResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1 request) {
        return base.Channel.startLearningModeAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeResponse1> startLearningModeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest startLearningModeRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.startLearningModeRequest1();
        inValue.startLearningModeRequest = startLearningModeRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).startLearningModeAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1 request) {
        return base.Channel.interruptMeasurement(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementResponse interruptMeasurement(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest interruptMeasurementRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1();
        inValue.interruptMeasurementRequest = interruptMeasurementRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).interruptMeasurement(inValue);
        return retVal.interruptMeasurementResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1 request) {
        return base.Channel.interruptMeasurementAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementResponse1> interruptMeasurementAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest interruptMeasurementRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.interruptMeasurementRequest1();
        inValue.interruptMeasurementRequest = interruptMeasurementRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).interruptMeasurementAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1 request) {
        return base.Channel.testExternalDeviceConnection(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionResponse testExternalDeviceConnection(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1();
        inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).testExternalDeviceConnection(inValue);
        return retVal.testExternalDeviceConnectionResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1 request) {
        return base.Channel.testExternalDeviceConnectionAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testExternalDeviceConnectionRequest1();
        inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1 request) {
        return base.Channel.testOutput(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputResponse testOutput(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest testOutputRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1();
        inValue.testOutputRequest = testOutputRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).testOutput(inValue);
        return retVal.testOutputResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1 request) {
        return base.Channel.testOutputAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputResponse1> testOutputAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest testOutputRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.testOutputRequest1();
        inValue.testOutputRequest = testOutputRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).testOutputAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyResponse ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.moduleIdentify(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1 request) {
        return base.Channel.moduleIdentify(request);
    }

    public string[] moduleIdentify(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest moduleIdentifyRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1();
        inValue.moduleIdentifyRequest = moduleIdentifyRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyResponse retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).moduleIdentify(inValue);
        return retVal.moduleIdentifyResponse1;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyResponse> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.moduleIdentifyAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1 request) {
        return base.Channel.moduleIdentifyAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyResponse> moduleIdentifyAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest moduleIdentifyRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.moduleIdentifyRequest1();
        inValue.moduleIdentifyRequest = moduleIdentifyRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).moduleIdentifyAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeModuleParameter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1 request) {
        return base.Channel.changeModuleParameter(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterResponse changeModuleParameter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest changeModuleParameterRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1();
        inValue.changeModuleParameterRequest = changeModuleParameterRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeModuleParameter(inValue);
        return retVal.changeModuleParameterResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.changeModuleParameterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1 request) {
        return base.Channel.changeModuleParameterAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterResponse1> changeModuleParameterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest changeModuleParameterRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.changeModuleParameterRequest1();
        inValue.changeModuleParameterRequest = changeModuleParameterRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).changeModuleParameterAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteModule(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1 request) {
        return base.Channel.deleteModule(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleResponse deleteModule(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest deleteModuleRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1();
        inValue.deleteModuleRequest = deleteModuleRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteModule(inValue);
        return retVal.deleteModuleResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteModuleAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1 request) {
        return base.Channel.deleteModuleAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleResponse1> deleteModuleAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest deleteModuleRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteModuleRequest1();
        inValue.deleteModuleRequest = deleteModuleRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteModuleAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1 request) {
        return base.Channel.resetDevice(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceResponse resetDevice(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest resetDeviceRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1();
        inValue.resetDeviceRequest = resetDeviceRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetDevice(inValue);
        return retVal.resetDeviceResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1 request) {
        return base.Channel.resetDeviceAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceResponse1> resetDeviceAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest resetDeviceRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetDeviceRequest1();
        inValue.resetDeviceRequest = resetDeviceRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetDeviceAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1 request) {
        return base.Channel.deleteUnusedBearings(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsResponse deleteUnusedBearings(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1();
        inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteUnusedBearings(inValue);
        return retVal.deleteUnusedBearingsResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1 request) {
        return base.Channel.deleteUnusedBearingsAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.deleteUnusedBearingsRequest1();
        inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).deleteUnusedBearingsAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.fileUpload(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1 request) {
        return base.Channel.fileUpload(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadResponse fileUpload(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest fileUploadRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1();
        inValue.fileUploadRequest = fileUploadRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).fileUpload(inValue);
        return retVal.fileUploadResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.fileUploadAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1 request) {
        return base.Channel.fileUploadAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadResponse1> fileUploadAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest fileUploadRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.fileUploadRequest1();
        inValue.fileUploadRequest = fileUploadRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).fileUploadAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetHourMeter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1 request) {
        return base.Channel.resetHourMeter(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterResponse resetHourMeter(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest resetHourMeterRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1();
        inValue.resetHourMeterRequest = resetHourMeterRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetHourMeter(inValue);
        return retVal.resetHourMeterResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.resetHourMeterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1 request) {
        return base.Channel.resetHourMeterAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterResponse1> resetHourMeterAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest resetHourMeterRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.resetHourMeterRequest1();
        inValue.resetHourMeterRequest = resetHourMeterRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).resetHourMeterAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.commitOilChange(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1 request) {
        return base.Channel.commitOilChange(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeResponse commitOilChange(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest commitOilChangeRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1();
        inValue.commitOilChangeRequest = commitOilChangeRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).commitOilChange(inValue);
        return retVal.commitOilChangeResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.commitOilChangeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1 request) {
        return base.Channel.commitOilChangeAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeResponse1> commitOilChangeAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest commitOilChangeRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.commitOilChangeRequest1();
        inValue.commitOilChangeRequest = commitOilChangeRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).commitOilChangeAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1 request) {
        return base.Channel.loadBearingManufacturer(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerResponse loadBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1();
        inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadBearingManufacturer(inValue);
        return retVal.loadBearingManufacturerResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1 request) {
        return base.Channel.loadBearingManufacturerAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerResponse1> loadBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest loadBearingManufacturerRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingManufacturerRequest1();
        inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadBearingManufacturerAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1 request) {
        return base.Channel.storeBearingManufacturer(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerResponse storeBearingManufacturer(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1();
        inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeBearingManufacturer(inValue);
        return retVal.storeBearingManufacturerResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1 request) {
        return base.Channel.storeBearingManufacturerAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerResponse1> storeBearingManufacturerAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest storeBearingManufacturerRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingManufacturerRequest1();
        inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeBearingManufacturerAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1 request) {
        return base.Channel.loadBearingCache(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheResponse loadBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest loadBearingCacheRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1();
        inValue.loadBearingCacheRequest = loadBearingCacheRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadBearingCache(inValue);
        return retVal.loadBearingCacheResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1 request) {
        return base.Channel.loadBearingCacheAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheResponse1> loadBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest loadBearingCacheRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadBearingCacheRequest1();
        inValue.loadBearingCacheRequest = loadBearingCacheRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadBearingCacheAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1 request) {
        return base.Channel.storeBearingCache(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheResponse storeBearingCache(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest storeBearingCacheRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1();
        inValue.storeBearingCacheRequest = storeBearingCacheRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeBearingCache(inValue);
        return retVal.storeBearingCacheResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1 request) {
        return base.Channel.storeBearingCacheAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheResponse1> storeBearingCacheAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest storeBearingCacheRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeBearingCacheRequest1();
        inValue.storeBearingCacheRequest = storeBearingCacheRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeBearingCacheAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1 request) {
        return base.Channel.loadJobData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataResponse loadJobData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest loadJobDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1();
        inValue.loadJobDataRequest = loadJobDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadJobData(inValue);
        return retVal.loadJobDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1 request) {
        return base.Channel.loadJobDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataResponse1> loadJobDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest loadJobDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadJobDataRequest1();
        inValue.loadJobDataRequest = loadJobDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadJobDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1 request) {
        return base.Channel.loadCharacteristicValueData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataResponse loadCharacteristicValueData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1();
        inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadCharacteristicValueData(inValue);
        return retVal.loadCharacteristicValueDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1 request) {
        return base.Channel.loadCharacteristicValueDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataRequest1();
        inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1 request) {
        return base.Channel.loadMeasurementData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataResponse loadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest loadMeasurementDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1();
        inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadMeasurementData(inValue);
        return retVal.loadMeasurementDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1 request) {
        return base.Channel.loadMeasurementDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataResponse1> loadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest loadMeasurementDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMeasurementDataRequest1();
        inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadMeasurementDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
        return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1();
        inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue);
        return retVal.loadCharacteristicValueDataMeasurementDataMapResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
        return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadCharacteristicValueDataMeasurementDataMapRequest1();
        inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1 request) {
        return base.Channel.loadAlarmData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataResponse loadAlarmData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest loadAlarmDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1();
        inValue.loadAlarmDataRequest = loadAlarmDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadAlarmData(inValue);
        return retVal.loadAlarmDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1 request) {
        return base.Channel.loadAlarmDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataResponse1> loadAlarmDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest loadAlarmDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadAlarmDataRequest1();
        inValue.loadAlarmDataRequest = loadAlarmDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadAlarmDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1 request) {
        return base.Channel.loadClassificationData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataResponse loadClassificationData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest loadClassificationDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1();
        inValue.loadClassificationDataRequest = loadClassificationDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadClassificationData(inValue);
        return retVal.loadClassificationDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1 request) {
        return base.Channel.loadClassificationDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataResponse1> loadClassificationDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest loadClassificationDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadClassificationDataRequest1();
        inValue.loadClassificationDataRequest = loadClassificationDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadClassificationDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1 request) {
        return base.Channel.loadLogBook(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookResponse loadLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest loadLogBookRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1();
        inValue.loadLogBookRequest = loadLogBookRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadLogBook(inValue);
        return retVal.loadLogBookResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1 request) {
        return base.Channel.loadLogBookAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookResponse1> loadLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest loadLogBookRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadLogBookRequest1();
        inValue.loadLogBookRequest = loadLogBookRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadLogBookAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1 request) {
        return base.Channel.storeLogBook(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookResponse storeLogBook(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest storeLogBookRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1();
        inValue.storeLogBookRequest = storeLogBookRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeLogBook(inValue);
        return retVal.storeLogBookResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1 request) {
        return base.Channel.storeLogBookAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookResponse1> storeLogBookAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest storeLogBookRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeLogBookRequest1();
        inValue.storeLogBookRequest = storeLogBookRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeLogBookAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1 request) {
        return base.Channel.loadTrendData(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataResponse loadTrendData(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest loadTrendDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1();
        inValue.loadTrendDataRequest = loadTrendDataRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTrendData(inValue);
        return retVal.loadTrendDataResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1 request) {
        return base.Channel.loadTrendDataAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataResponse1> loadTrendDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest loadTrendDataRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTrendDataRequest1();
        inValue.loadTrendDataRequest = loadTrendDataRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTrendDataAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1 request) {
        return base.Channel.loadVersionInfo(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoResponse loadVersionInfo(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest loadVersionInfoRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1();
        inValue.loadVersionInfoRequest = loadVersionInfoRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadVersionInfo(inValue);
        return retVal.loadVersionInfoResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1 request) {
        return base.Channel.loadVersionInfoAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoResponse1> loadVersionInfoAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest loadVersionInfoRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadVersionInfoRequest1();
        inValue.loadVersionInfoRequest = loadVersionInfoRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadVersionInfoAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1 request) {
        return base.Channel.loadConfiguration(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationResponse loadConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest loadConfigurationRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1();
        inValue.loadConfigurationRequest = loadConfigurationRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadConfiguration(inValue);
        return retVal.loadConfigurationResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1 request) {
        return base.Channel.loadConfigurationAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationResponse1> loadConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest loadConfigurationRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadConfigurationRequest1();
        inValue.loadConfigurationRequest = loadConfigurationRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadConfigurationAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1 request) {
        return base.Channel.storeConfiguration(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationResponse storeConfiguration(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest storeConfigurationRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1();
        inValue.storeConfigurationRequest = storeConfigurationRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeConfiguration(inValue);
        return retVal.storeConfigurationResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1 request) {
        return base.Channel.storeConfigurationAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationResponse1> storeConfigurationAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest storeConfigurationRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeConfigurationRequest1();
        inValue.storeConfigurationRequest = storeConfigurationRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeConfigurationAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1 request) {
        return base.Channel.loadFeatures(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesResponse loadFeatures(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest loadFeaturesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1();
        inValue.loadFeaturesRequest = loadFeaturesRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadFeatures(inValue);
        return retVal.loadFeaturesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1 request) {
        return base.Channel.loadFeaturesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesResponse1> loadFeaturesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest loadFeaturesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadFeaturesRequest1();
        inValue.loadFeaturesRequest = loadFeaturesRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadFeaturesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1 request) {
        return base.Channel.loadUsers(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersResponse loadUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest loadUsersRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1();
        inValue.loadUsersRequest = loadUsersRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUsers(inValue);
        return retVal.loadUsersResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1 request) {
        return base.Channel.loadUsersAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersResponse1> loadUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest loadUsersRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUsersRequest1();
        inValue.loadUsersRequest = loadUsersRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUsersAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1 request) {
        return base.Channel.storeUsers(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersResponse storeUsers(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest storeUsersRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1();
        inValue.storeUsersRequest = storeUsersRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeUsers(inValue);
        return retVal.storeUsersResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1 request) {
        return base.Channel.storeUsersAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersResponse1> storeUsersAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest storeUsersRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeUsersRequest1();
        inValue.storeUsersRequest = storeUsersRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeUsersAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1 request) {
        return base.Channel.loadTemplates(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesResponse loadTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest loadTemplatesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1();
        inValue.loadTemplatesRequest = loadTemplatesRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTemplates(inValue);
        return retVal.loadTemplatesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1 request) {
        return base.Channel.loadTemplatesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesResponse1> loadTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest loadTemplatesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadTemplatesRequest1();
        inValue.loadTemplatesRequest = loadTemplatesRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadTemplatesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1 request) {
        return base.Channel.storeTemplates(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesResponse storeTemplates(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest storeTemplatesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1();
        inValue.storeTemplatesRequest = storeTemplatesRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeTemplates(inValue);
        return retVal.storeTemplatesResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1 request) {
        return base.Channel.storeTemplatesAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesResponse1> storeTemplatesAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest storeTemplatesRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.storeTemplatesRequest1();
        inValue.storeTemplatesRequest = storeTemplatesRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).storeTemplatesAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1 request) {
        return base.Channel.loadUnits(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsResponse loadUnits(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest loadUnitsRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1();
        inValue.loadUnitsRequest = loadUnitsRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUnits(inValue);
        return retVal.loadUnitsResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1 request) {
        return base.Channel.loadUnitsAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsResponse1> loadUnitsAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest loadUnitsRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadUnitsRequest1();
        inValue.loadUnitsRequest = loadUnitsRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadUnitsAsync(inValue);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureResponse1 ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1 request) {
        return base.Channel.loadMachineStructure(request);
    }

    public ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureResponse loadMachineStructure(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest loadMachineStructureRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1();
        inValue.loadMachineStructureRequest = loadMachineStructureRequest;
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureResponse1 retVal = ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadMachineStructure(inValue);
        return retVal.loadMachineStructureResponse;
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureResponse1> ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck.loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1 request) {
        return base.Channel.loadMachineStructureAsync(request);
    }

    public System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureResponse1> loadMachineStructureAsync(ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest loadMachineStructureRequest) {
        ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1 inValue = new ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.loadMachineStructureRequest1();
        inValue.loadMachineStructureRequest = loadMachineStructureRequest;
        return ((ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506.smartcheck)(this)).loadMachineStructureAsync(inValue);
    }
}
}
