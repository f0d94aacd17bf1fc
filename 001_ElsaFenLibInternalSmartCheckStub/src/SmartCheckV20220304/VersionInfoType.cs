using System.Xml.Serialization;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class VersionInfoType : System.ComponentModel.INotifyPropertyChanged
    {
        private string nameField;

        private string valueField;

        private string commentField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
                RaisePropertyChanged("Name");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string Value
        {
            get
            {
                return valueField;
            }
            set
            {
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string Comment
        {
            get
            {
                return commentField;
            }
            set
            {
                commentField = value;
                RaisePropertyChanged("Comment");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
