using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20210506
{
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.4084.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://device-services.example/2021/05/06/synergia/")]
    [XmlInclude(typeof(UuidSearchCriteria))]
    [XmlInclude(typeof(TimeStampSearchCriteria))]
    [XmlInclude(typeof(BooleanSearchCriteria))]
    [XmlInclude(typeof(DoubleSearchCriteria))]
    [XmlInclude(typeof(FloatSearchCriteria))]
    [XmlInclude(typeof(Uint16SearchCriteria))]
    [XmlInclude(typeof(Int16SearchCriteria))]
    [XmlInclude(typeof(Uint64SearchCriteria))]
    [XmlInclude(typeof(Int64SearchCriteria))]
    [XmlInclude(typeof(Uint32SearchCriteria))]
    [XmlInclude(typeof(Int32SearchCriteria))]
    public class SearchCriteria : INotifyPropertyChanged
    {
        private SearchCriteriaOperator operatorField;

        /// <remarks/>
        [XmlElement(Order = 0)]
        public SearchCriteriaOperator Operator
        {
            get
            {
                return this.operatorField;
            }
            set
            {
                this.operatorField = value;
                this.RaisePropertyChanged("Operator");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
