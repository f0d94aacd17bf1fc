using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20220304
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://welsavo-services.de/2022/03/04/synergia/")]
    public class VersionInfoSortOrderType : System.ComponentModel.INotifyPropertyChanged
    {
        private SortOrderType nameField;

        private SortOrderType valueField;

        private SortOrderType commentField;

        [System.Xml.Serialization.XmlElement(Order = 0)]
        public SortOrderType Name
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
        public SortOrderType Value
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
        public SortOrderType Comment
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
