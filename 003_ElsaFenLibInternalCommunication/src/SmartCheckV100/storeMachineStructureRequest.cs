namespace ElsaFen.LibInternal.Communication.SmartCheckV100
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://sensor-portal.example/synergia/")]
    public class storeMachineStructureRequest : BaseRequest
    {

        private bool replaceAllExistingField;

        private bool replaceAllExistingFieldSpecified;

        private MachineStructureWriteType machineStructureField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool ReplaceAllExisting
        {
            get
            {
                return this.replaceAllExistingField;
            }
            set
            {
                this.replaceAllExistingField = value;
                this.RaisePropertyChanged("ReplaceAllExisting");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReplaceAllExistingSpecified
        {
            get
            {
                return this.replaceAllExistingFieldSpecified;
            }
            set
            {
                this.replaceAllExistingFieldSpecified = value;
                this.RaisePropertyChanged("ReplaceAllExistingSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public MachineStructureWriteType MachineStructure
        {
            get
            {
                return this.machineStructureField;
            }
            set
            {
                this.machineStructureField = value;
                this.RaisePropertyChanged("MachineStructure");
            }
        }
    }
}
