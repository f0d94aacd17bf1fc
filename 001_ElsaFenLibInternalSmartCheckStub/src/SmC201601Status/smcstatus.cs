namespace ElsaFen.LibInternal.SmartCheckStub.SmC201601Status {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://condition-monitoring.example/2016/01/smcstatus", ConfigurationName="SmC201601Status.smcstatus")]
    public interface smcstatus {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/SystemStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.SystemStatusResponse1 SystemStatus(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.SystemStatusRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/SystemStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.SystemStatusResponse1> SystemStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.SystemStatusRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/ResetAllAlarmStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.ResetAllAlarmStatusResponse1 ResetAllAlarmStatus(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.ResetAllAlarmStatusRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/ResetAllAlarmStatus", ReplyAction="*")]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.ResetAllAlarmStatusResponse1> ResetAllAlarmStatusAsync(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.ResetAllAlarmStatusRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/LoadMeasurementData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.LoadMeasurementDataResponse LoadMeasurementData(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.LoadMeasurementDataRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/LoadMeasurementData", ReplyAction="*")]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.LoadMeasurementDataResponse> LoadMeasurementDataAsync(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.LoadMeasurementDataRequest1 request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/systemTime", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.systemTimeResponse1 systemTime(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.systemTimeRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://condition-monitoring.example/2016/01/smcstatus/systemTime", ReplyAction="*")]
        System.Threading.Tasks.Task<ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.systemTimeResponse1> systemTimeAsync(ElsaFen.LibInternal.SmartCheckStub.SmC201601Status.systemTimeRequest request);
    }
}
