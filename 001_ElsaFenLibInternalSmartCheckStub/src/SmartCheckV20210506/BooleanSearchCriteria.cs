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
    public class BooleanSearchCriteria : SearchCriteria
    {
        private bool[] operandField;

        /// <remarks/>
        [XmlElement("Operand", Order = 0)]
        public bool[] Operand
        {
            get
            {
                return this.operandField;
            }
            set
            {
                this.operandField = value;
                this.RaisePropertyChanged("Operand");
            }
        }
    }
}
