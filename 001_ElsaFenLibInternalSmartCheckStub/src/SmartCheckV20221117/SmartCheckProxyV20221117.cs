using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ServiceModel;
using System.CodeDom.Compiler;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20221117
{
    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitTypeSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private SortOrderType currentUuidField;
        private SortOrderType createUserField;
        private SortOrderType createDateField;
        private SortOrderType changeUserField;
        private SortOrderType changeDateField;
        private SortOrderType activeField;
        private SortOrderType readOnlyField;
        private SortOrderType nameField;
        [XmlElement(Order = 0)]
        public SortOrderType CurrentUuid
        {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }
        [XmlElement(Order = 1)]
        public SortOrderType CreateUser
        {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                RaisePropertyChanged("CreateUser");
            }
        }
        [XmlElement(Order = 2)]
        public SortOrderType CreateDate
        {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                RaisePropertyChanged("CreateDate");
            }
        }
        [XmlElement(Order = 3)]
        public SortOrderType ChangeUser
        {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                RaisePropertyChanged("ChangeUser");
            }
        }
        [XmlElement(Order = 4)]
        public SortOrderType ChangeDate
        {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                RaisePropertyChanged("ChangeDate");
            }
        }
        [XmlElement(Order = 5)]
        public SortOrderType Active
        {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                RaisePropertyChanged("Active");
            }
        }
        [XmlElement(Order = 6)]
        public SortOrderType ReadOnly
        {
            get {
                return this.readOnlyField;
            }
            set {
                this.readOnlyField = value;
                RaisePropertyChanged("ReadOnly");
            }
        }
        [XmlElement(Order = 7)]
        public SortOrderType Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitsSortOrderType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private UnitTypeSortOrderType unitTypeField;
        private UnitGroupSortOrderType unitGroupField;
        private UnitSortOrderType unitField;
        [XmlElement(Order = 0)]
        public UnitTypeSortOrderType UnitType
        {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
                RaisePropertyChanged("UnitType");
            }
        }
        [XmlElement(Order = 1)]
        public UnitGroupSortOrderType UnitGroup
        {
            get {
                return this.unitGroupField;
            }
            set {
                this.unitGroupField = value;
                RaisePropertyChanged("UnitGroup");
            }
        }
        [XmlElement(Order = 2)]
        public UnitSortOrderType Unit
        {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                RaisePropertyChanged("Unit");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitGroupSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitTypeSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private bool activeOnlyField;
        private bool activeOnlyFieldSpecified;

        [XmlElement(Order = 0)]
        public bool ActiveOnly
        {
            get {
                return this.activeOnlyField;
            }
            set {
                this.activeOnlyField = value;
                RaisePropertyChanged("ActiveOnly");
            }
        }

        [XmlIgnore]
        public bool ActiveOnlySpecified
        {
            get {
                return this.activeOnlyFieldSpecified;
            }
            set {
                this.activeOnlyFieldSpecified = value;
                RaisePropertyChanged("ActiveOnlySpecified");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class UnitsSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private UnitTypeSearchCriteriaType[] unitTypeField;
        private UnitGroupSearchCriteriaType[] unitGroupField;
        private UnitSearchCriteriaType[] unitField;
        [XmlElement("UnitType", Order = 0)]
        public UnitTypeSearchCriteriaType[] UnitType
        {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
                RaisePropertyChanged("UnitType");
            }
        }
        [XmlElement("UnitGroup", Order = 1)]
        public UnitGroupSearchCriteriaType[] UnitGroup
        {
            get {
                return this.unitGroupField;
            }
            set {
                this.unitGroupField = value;
                RaisePropertyChanged("UnitGroup");
            }
        }
        [XmlElement("Unit", Order = 2)]
        public UnitSearchCriteriaType[] Unit
        {
            get {
                return this.unitField;
            }
            set {
                this.unitField = value;
                RaisePropertyChanged("Unit");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplatesWriteType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private TemplateType[] templateField;
        private TemplateTemplateMapType[] templateTemplateMapField;
        [XmlElement("Template", Order = 0)]
        public TemplateType[] Template
        {
            get {
                return this.templateField;
            }
            set {
                this.templateField = value;
                RaisePropertyChanged("Template");
            }
        }
        [XmlElement("TemplateTemplateMap", Order = 1)]
        public TemplateTemplateMapType[] TemplateTemplateMap
        {
            get {
                return this.templateTemplateMapField;
            }
            set {
                this.templateTemplateMapField = value;
                RaisePropertyChanged("TemplateTemplateMap");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplateType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string currentUuidField;
        private string baseUuidField;
        private string createUserField;
        private System.DateTime createDateField;
        private bool createDateFieldSpecified;
        private string changeUserField;
        private System.DateTime changeDateField;
        private bool changeDateFieldSpecified;
        private uint typeField;
        private bool activeField;
        private string nameField;
        private uint templateProcessorVersionField;
        private TemplateDetailsXmlType templateDetailsField;
        private string descriptionField;
        [XmlElement(Order = 0)]
        public string CurrentUuid
        {
            get {
                return this.currentUuidField;
            }
            set {
                this.currentUuidField = value;
                RaisePropertyChanged("CurrentUuid");
            }
        }
        [XmlElement(Order = 1)]
        public string BaseUuid
        {
            get {
                return this.baseUuidField;
            }
            set {
                this.baseUuidField = value;
                RaisePropertyChanged("BaseUuid");
            }
        }
        [XmlElement(Order = 2)]
        public string CreateUser
        {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                RaisePropertyChanged("CreateUser");
            }
        }
        [XmlElement(Order = 3)]
        public System.DateTime CreateDate
        {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                RaisePropertyChanged("CreateDate");
            }
        }

        [XmlIgnore]
        public bool CreateDateSpecified
        {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                RaisePropertyChanged("CreateDateSpecified");
            }
        }
        [XmlElement(Order = 4)]
        public string ChangeUser
        {
            get {
                return this.changeUserField;
            }
            set {
                this.changeUserField = value;
                RaisePropertyChanged("ChangeUser");
            }
        }
        [XmlElement(Order = 5)]
        public System.DateTime ChangeDate
        {
            get {
                return this.changeDateField;
            }
            set {
                this.changeDateField = value;
                RaisePropertyChanged("ChangeDate");
            }
        }

        [XmlIgnore]
        public bool ChangeDateSpecified
        {
            get {
                return this.changeDateFieldSpecified;
            }
            set {
                this.changeDateFieldSpecified = value;
                RaisePropertyChanged("ChangeDateSpecified");
            }
        }
        [XmlElement(Order = 6)]
        public uint Type
        {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                RaisePropertyChanged("Type");
            }
        }
        [XmlElement(Order = 7)]
        public bool Active
        {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                RaisePropertyChanged("Active");
            }
        }
        [XmlElement(Order = 8)]
        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        [XmlElement(Order = 9)]
        public uint TemplateProcessorVersion
        {
            get {
                return this.templateProcessorVersionField;
            }
            set {
                this.templateProcessorVersionField = value;
                RaisePropertyChanged("TemplateProcessorVersion");
            }
        }
        [XmlElement(Order = 10)]
        public TemplateDetailsXmlType TemplateDetails
        {
            get {
                return this.templateDetailsField;
            }
            set {
                this.templateDetailsField = value;
                RaisePropertyChanged("TemplateDetails");
            }
        }
        [XmlElement(Order = 11)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class TemplateDetailsXmlType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private WizardType wizardField;
        private string isValidFormulaField;
        private object itemField;
        private uint templateVersionField;
        private string[] usableByProductField;
        private bool outdatedField;
        private bool outdatedFieldSpecified;
        [XmlElement(Order = 0)]
        public WizardType Wizard
        {
            get {
                return this.wizardField;
            }
            set {
                this.wizardField = value;
                RaisePropertyChanged("Wizard");
            }
        }
        [XmlElement(Order = 1)]
        public string IsValidFormula
        {
            get {
                return this.isValidFormulaField;
            }
            set {
                this.isValidFormulaField = value;
                RaisePropertyChanged("IsValidFormula");
            }
        }
        [XmlElement("CharacteristicValueTemplate", typeof(CharacteristicValueTemplateType), Order=2)]
        [XmlElement("ComponentTemplate", typeof(ComponentTemplateType), Order=2)]
        public object Item
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                RaisePropertyChanged("Item");
            }
        }
        [XmlElement(Order = 3)]
        public uint TemplateVersion
        {
            get {
                return this.templateVersionField;
            }
            set {
                this.templateVersionField = value;
                RaisePropertyChanged("TemplateVersion");
            }
        }
        [XmlElement("UsableByProduct", Order = 4)]
        public string[] UsableByProduct
        {
            get {
                return this.usableByProductField;
            }
            set {
                this.usableByProductField = value;
                RaisePropertyChanged("UsableByProduct");
            }
        }
        [XmlElement(Order = 5)]
        public bool Outdated
        {
            get {
                return this.outdatedField;
            }
            set {
                this.outdatedField = value;
                RaisePropertyChanged("Outdated");
            }
        }

        [XmlIgnore]
        public bool OutdatedSpecified
        {
            get {
                return this.outdatedFieldSpecified;
            }
            set {
                this.outdatedFieldSpecified = value;
                RaisePropertyChanged("OutdatedSpecified");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string titleField;
        private string descriptionField;
        private WizardStepType[] wizardStepField;
        [XmlElement(Order = 0)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 1)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement("WizardStep", Order = 2)]
        public WizardStepType[] WizardStep
        {
            get {
                return this.wizardStepField;
            }
            set {
                this.wizardStepField = value;
                RaisePropertyChanged("WizardStep");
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


    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardStepType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string titleField;
        private string descriptionField;
        private bool expertModeField;
        private string enableFormulaField;
        private WizardInputType[] wizardInputField;
        [XmlElement(Order = 0)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 1)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement(Order = 2)]
        public bool ExpertMode
        {
            get {
                return this.expertModeField;
            }
            set {
                this.expertModeField = value;
                RaisePropertyChanged("ExpertMode");
            }
        }
        [XmlElement(Order = 3)]
        public string EnableFormula
        {
            get {
                return this.enableFormulaField;
            }
            set {
                this.enableFormulaField = value;
                RaisePropertyChanged("EnableFormula");
            }
        }
        [XmlElement("WizardInput", Order = 4)]
        public WizardInputType[] WizardInput
        {
            get {
                return this.wizardInputField;
            }
            set {
                this.wizardInputField = value;
                RaisePropertyChanged("WizardInput");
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


    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class WizardInputType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string idField;
        private TemplateVariableType variableTypeField;
        private string titleField;
        private string descriptionField;
        private bool expertModeField;
        private string restrictionField;
        private string defaultValueField;
        private string[] validateFormulaField;
        private string enableFormulaField;
        private ParameterType[] parameterField;
        [XmlElement(Order = 0)]
        public string Id
        {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                RaisePropertyChanged("Id");
            }
        }
        [XmlElement(Order = 1)]
        public TemplateVariableType VariableType
        {
            get {
                return this.variableTypeField;
            }
            set {
                this.variableTypeField = value;
                RaisePropertyChanged("VariableType");
            }
        }
        [XmlElement(Order = 2)]
        public string Title
        {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                RaisePropertyChanged("Title");
            }
        }
        [XmlElement(Order = 3)]
        public string Description
        {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                RaisePropertyChanged("Description");
            }
        }
        [XmlElement(Order = 4)]
        public bool ExpertMode
        {
            get {
                return this.expertModeField;
            }
            set {
                this.expertModeField = value;
                RaisePropertyChanged("ExpertMode");
            }
        }
        [XmlElement(Order = 5)]
        public string Restriction
        {
            get {
                return this.restrictionField;
            }
            set {
                this.restrictionField = value;
                RaisePropertyChanged("Restriction");
            }
        }
        [XmlElement(Order = 6)]
        public string DefaultValue
        {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
                RaisePropertyChanged("DefaultValue");
            }
        }
        [XmlElement("ValidateFormula", Order = 7)]
        public string[] ValidateFormula
        {
            get {
                return this.validateFormulaField;
            }
            set {
                this.validateFormulaField = value;
                RaisePropertyChanged("ValidateFormula");
            }
        }
        [XmlElement(Order = 8)]
        public string EnableFormula
        {
            get {
                return this.enableFormulaField;
            }
            set {
                this.enableFormulaField = value;
                RaisePropertyChanged("EnableFormula");
            }
        }
        [XmlElement("Parameter", Order = 9)]
        public ParameterType[] Parameter
        {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
                RaisePropertyChanged("Parameter");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class ParameterType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string nameField;
        private string valueField;
        [XmlElement(Order = 0)]
        public string Name
        {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                RaisePropertyChanged("Name");
            }
        }
        [XmlElement(Order = 1)]
        public string Value
        {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                RaisePropertyChanged("Value");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CharacteristicValueTemplateType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private CharacteristicValueTemplateConfigType defaultConfigField;
        private TemplateOutputType[] templateOutputField;
        [XmlElement(Order = 0)]
        public CharacteristicValueTemplateConfigType DefaultConfig
        {
            get {
                return this.defaultConfigField;
            }
            set {
                this.defaultConfigField = value;
                RaisePropertyChanged("DefaultConfig");
            }
        }
        [XmlElement("TemplateOutput", Order = 1)]
        public TemplateOutputType[] TemplateOutput
        {
            get {
                return this.templateOutputField;
            }
            set {
                this.templateOutputField = value;
                RaisePropertyChanged("TemplateOutput");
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

    [GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://monitoring-vendor.example/2022/11/17/synergia/")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CharacteristicValueTemplateConfigType : BaseTemplateConfigType
    {
        private MeasurementConfigType measurementConfigField;
        [XmlElement(Order = 0)]
        public MeasurementConfigType MeasurementConfig
        {
            get {
                return this.measurementConfigField;
            }
            set {
                this.measurementConfigField = value;
                RaisePropertyChanged("MeasurementConfig");
            }
        }
    }

}
