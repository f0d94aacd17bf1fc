#pragma warning disable 1591

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506 {
    
    
    /// <summary>
    /// GarritixCloudOutputType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://device-services.example/2021/05/06/synergia/")]
    public partial class GarritixCloudOutputType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private TimerOuputType timerField;
        
        private AlarmTriggerType alarmTriggerField;
        
        private EventTriggerType eventTriggerField;
        
        private MeasurementJobOutputType[] measurementJobField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TimerOuputType Timer {
            get {
                return this.timerField;
            }
            set {
                this.timerField = value;
                this.RaisePropertyChanged("Timer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AlarmTriggerType AlarmTrigger {
            get {
                return this.alarmTriggerField;
            }
            set {
                this.alarmTriggerField = value;
                this.RaisePropertyChanged("AlarmTrigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EventTriggerType EventTrigger {
            get {
                return this.eventTriggerField;
            }
            set {
                this.eventTriggerField = value;
                this.RaisePropertyChanged("EventTrigger");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MeasurementJob", Order=3)]
        public MeasurementJobOutputType[] MeasurementJob {
            get {
                return this.measurementJobField;
            }
            set {
                this.measurementJobField = value;
                this.RaisePropertyChanged("MeasurementJob");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
