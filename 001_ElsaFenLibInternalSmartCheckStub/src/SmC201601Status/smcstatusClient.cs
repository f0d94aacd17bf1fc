namespace ElsaFen.LibInternal.SmartCheckStub.SmC201601Status {
    
    
    /// <summary>
    /// Request body of the status service: the credentials the device checks before it answers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class SystemStatusRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UserId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password { get; set; }
    }
    
    /// <summary>
    /// Reply body of SystemStatus: the device's serial number.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class SystemStatusResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Serialnumber { get; set; }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class ResetAllAlarmStatusRequest : SystemStatusRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class ResetAllAlarmStatusResponse {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class LoadMeasurementDataRequest : SystemStatusRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class systemTimeRequest1 : SystemStatusRequest {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://condition-monitoring.example/2016/01/smcstatus")]
    public partial class systemTimeResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SystemStatusRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SystemStatusRequest", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public SystemStatusRequest SystemStatusRequest;
        
        public SystemStatusRequest1() {
        }
        
        public SystemStatusRequest1(SystemStatusRequest SystemStatusRequest) {
            this.SystemStatusRequest = SystemStatusRequest;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SystemStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SystemStatusResponse", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public SystemStatusResponse SystemStatusResponse;
        
        public SystemStatusResponse1() {
        }
        
        public SystemStatusResponse1(SystemStatusResponse SystemStatusResponse) {
            this.SystemStatusResponse = SystemStatusResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetAllAlarmStatusRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetAllAlarmStatusRequest", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public ResetAllAlarmStatusRequest ResetAllAlarmStatusRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ResetAllAlarmStatusResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ResetAllAlarmStatusResponse", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public ResetAllAlarmStatusResponse ResetAllAlarmStatusResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadMeasurementDataRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadMeasurementDataRequest", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public LoadMeasurementDataRequest LoadMeasurementDataRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LoadMeasurementDataResponse {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="systemTimeRequest", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public systemTimeRequest1 systemTimeRequest1;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class systemTimeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="systemTimeResponse", Namespace="http://condition-monitoring.example/2016/01/smcstatus", Order=0)]
        public systemTimeResponse systemTimeResponse;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class smcstatusClient : System.ServiceModel.ClientBase<smcstatus>, smcstatus {
        
        public smcstatusClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SystemStatusResponse1 smcstatus.SystemStatus(SystemStatusRequest1 request) {
            return base.Channel.SystemStatus(request);
        }
        
        public SystemStatusResponse SystemStatus(SystemStatusRequest SystemStatusRequest) {
            SystemStatusRequest1 inValue = new SystemStatusRequest1();
            inValue.SystemStatusRequest = SystemStatusRequest;
            SystemStatusResponse1 retVal = ((smcstatus)(this)).SystemStatus(inValue);
            return retVal.SystemStatusResponse;
        }
        
        public System.Threading.Tasks.Task<SystemStatusResponse1> SystemStatusAsync(SystemStatusRequest1 request) {
            return base.Channel.SystemStatusAsync(request);
        }
        
        public ResetAllAlarmStatusResponse1 ResetAllAlarmStatus(ResetAllAlarmStatusRequest1 request) {
            return base.Channel.ResetAllAlarmStatus(request);
        }
        
        public System.Threading.Tasks.Task<ResetAllAlarmStatusResponse1> ResetAllAlarmStatusAsync(ResetAllAlarmStatusRequest1 request) {
            return base.Channel.ResetAllAlarmStatusAsync(request);
        }
        
        public LoadMeasurementDataResponse LoadMeasurementData(LoadMeasurementDataRequest1 request) {
            return base.Channel.LoadMeasurementData(request);
        }
        
        public System.Threading.Tasks.Task<LoadMeasurementDataResponse> LoadMeasurementDataAsync(LoadMeasurementDataRequest1 request) {
            return base.Channel.LoadMeasurementDataAsync(request);
        }
        
        public systemTimeResponse1 systemTime(systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }
        
        public System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }
    }
}
