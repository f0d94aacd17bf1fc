namespace ElsaFen.LibInternal.Communication.SmartCheckV100
{
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class LogBookType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string currentUuidField;
    
    private System.DateTime createDateField;
    
    private bool createDateFieldSpecified;
    
    private string createUserField;
    
    private System.DateTime changeDateField;
    
    private bool changeDateFieldSpecified;
    
    private string userNameField;
    
    private uint levelField;
    
    private string messageField;
    
    private bool readOnlyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime CreateDate {
        get {
            return this.createDateField;
        }
        set {
            this.createDateField = value;
            this.RaisePropertyChanged("CreateDate");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreateDateSpecified {
        get {
            return this.createDateFieldSpecified;
        }
        set {
            this.createDateFieldSpecified = value;
            this.RaisePropertyChanged("CreateDateSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string CreateUser {
        get {
            return this.createUserField;
        }
        set {
            this.createUserField = value;
            this.RaisePropertyChanged("CreateUser");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public System.DateTime ChangeDate {
        get {
            return this.changeDateField;
        }
        set {
            this.changeDateField = value;
            this.RaisePropertyChanged("ChangeDate");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChangeDateSpecified {
        get {
            return this.changeDateFieldSpecified;
        }
        set {
            this.changeDateFieldSpecified = value;
            this.RaisePropertyChanged("ChangeDateSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string UserName {
        get {
            return this.userNameField;
        }
        set {
            this.userNameField = value;
            this.RaisePropertyChanged("UserName");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public uint Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
            this.RaisePropertyChanged("Level");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string Message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
            this.RaisePropertyChanged("Message");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool ReadOnly {
        get {
            return this.readOnlyField;
        }
        set {
            this.readOnlyField = value;
            this.RaisePropertyChanged("ReadOnly");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class LogBookSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private SortOrderType currentUuidField;
    
    private SortOrderType createDateField;
    
    private SortOrderType createUserField;
    
    private SortOrderType changeDateField;
    
    private SortOrderType userNameField;
    
    private SortOrderType levelField;
    
    private SortOrderType messageField;
    
    private SortOrderType readOnlyField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SortOrderType CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SortOrderType CreateDate {
        get {
            return this.createDateField;
        }
        set {
            this.createDateField = value;
            this.RaisePropertyChanged("CreateDate");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public SortOrderType CreateUser {
        get {
            return this.createUserField;
        }
        set {
            this.createUserField = value;
            this.RaisePropertyChanged("CreateUser");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public SortOrderType ChangeDate {
        get {
            return this.changeDateField;
        }
        set {
            this.changeDateField = value;
            this.RaisePropertyChanged("ChangeDate");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public SortOrderType UserName {
        get {
            return this.userNameField;
        }
        set {
            this.userNameField = value;
            this.RaisePropertyChanged("UserName");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public SortOrderType Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
            this.RaisePropertyChanged("Level");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public SortOrderType Message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
            this.RaisePropertyChanged("Message");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public SortOrderType ReadOnly {
        get {
            return this.readOnlyField;
        }
        set {
            this.readOnlyField = value;
            this.RaisePropertyChanged("ReadOnly");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class LogBookSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private UInt32SearchCriteria levelField;
    
    private UuidSearchCriteria currentUuidField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public UInt32SearchCriteria Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
            this.RaisePropertyChanged("Level");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public UuidSearchCriteria CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmMapType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string currentUuidField;
    
    private string baseUuidField;
    
    private string changeUserField;
    
    private System.DateTime changeDateField;
    
    private bool changeDateFieldSpecified;
    
    private string characteristicValueField;
    
    private string characteristicValueDim1Field;
    
    private string characteristicValueDim2Field;
    
    private bool activeField;
    
    private byte[] preAlarmLevelsField;
    
    private byte[] mainAlarmLevelsField;
    
    private byte[] learningModeActiveField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string BaseUuid {
        get {
            return this.baseUuidField;
        }
        set {
            this.baseUuidField = value;
            this.RaisePropertyChanged("BaseUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public string ChangeUser {
        get {
            return this.changeUserField;
        }
        set {
            this.changeUserField = value;
            this.RaisePropertyChanged("ChangeUser");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public System.DateTime ChangeDate {
        get {
            return this.changeDateField;
        }
        set {
            this.changeDateField = value;
            this.RaisePropertyChanged("ChangeDate");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ChangeDateSpecified {
        get {
            return this.changeDateFieldSpecified;
        }
        set {
            this.changeDateFieldSpecified = value;
            this.RaisePropertyChanged("ChangeDateSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public string CharacteristicValue {
        get {
            return this.characteristicValueField;
        }
        set {
            this.characteristicValueField = value;
            this.RaisePropertyChanged("CharacteristicValue");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public string CharacteristicValueDim1 {
        get {
            return this.characteristicValueDim1Field;
        }
        set {
            this.characteristicValueDim1Field = value;
            this.RaisePropertyChanged("CharacteristicValueDim1");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string CharacteristicValueDim2 {
        get {
            return this.characteristicValueDim2Field;
        }
        set {
            this.characteristicValueDim2Field = value;
            this.RaisePropertyChanged("CharacteristicValueDim2");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public bool Active {
        get {
            return this.activeField;
        }
        set {
            this.activeField = value;
            this.RaisePropertyChanged("Active");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=8)]
    public byte[] PreAlarmLevels {
        get {
            return this.preAlarmLevelsField;
        }
        set {
            this.preAlarmLevelsField = value;
            this.RaisePropertyChanged("PreAlarmLevels");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=9)]
    public byte[] MainAlarmLevels {
        get {
            return this.mainAlarmLevelsField;
        }
        set {
            this.mainAlarmLevelsField = value;
            this.RaisePropertyChanged("MainAlarmLevels");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=10)]
    public byte[] LearningModeActive {
        get {
            return this.learningModeActiveField;
        }
        set {
            this.learningModeActiveField = value;
            this.RaisePropertyChanged("LearningModeActive");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private SortOrderType currentUuidField;
    
    private SortOrderType baseUuidField;
    
    private SortOrderType changeUserField;
    
    private SortOrderType changeDateField;
    
    private SortOrderType characteristicValueField;
    
    private SortOrderType characteristicValueDim1Field;
    
    private SortOrderType characteristicValueDim2Field;
    
    private SortOrderType activeField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SortOrderType CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SortOrderType BaseUuid {
        get {
            return this.baseUuidField;
        }
        set {
            this.baseUuidField = value;
            this.RaisePropertyChanged("BaseUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public SortOrderType ChangeUser {
        get {
            return this.changeUserField;
        }
        set {
            this.changeUserField = value;
            this.RaisePropertyChanged("ChangeUser");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public SortOrderType ChangeDate {
        get {
            return this.changeDateField;
        }
        set {
            this.changeDateField = value;
            this.RaisePropertyChanged("ChangeDate");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public SortOrderType CharacteristicValue {
        get {
            return this.characteristicValueField;
        }
        set {
            this.characteristicValueField = value;
            this.RaisePropertyChanged("CharacteristicValue");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public SortOrderType CharacteristicValueDim1 {
        get {
            return this.characteristicValueDim1Field;
        }
        set {
            this.characteristicValueDim1Field = value;
            this.RaisePropertyChanged("CharacteristicValueDim1");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public SortOrderType CharacteristicValueDim2 {
        get {
            return this.characteristicValueDim2Field;
        }
        set {
            this.characteristicValueDim2Field = value;
            this.RaisePropertyChanged("CharacteristicValueDim2");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public SortOrderType Active {
        get {
            return this.activeField;
        }
        set {
            this.activeField = value;
            this.RaisePropertyChanged("Active");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private bool activeOnlyField;
    
    private bool activeOnlyFieldSpecified;
    
    private UuidSearchCriteria currentUuidField;
    
    private UuidSearchCriteria characteristicValueField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public bool ActiveOnly {
        get {
            return this.activeOnlyField;
        }
        set {
            this.activeOnlyField = value;
            this.RaisePropertyChanged("ActiveOnly");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActiveOnlySpecified {
        get {
            return this.activeOnlyFieldSpecified;
        }
        set {
            this.activeOnlyFieldSpecified = value;
            this.RaisePropertyChanged("ActiveOnlySpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public UuidSearchCriteria CurrentUuid {
        get {
            return this.currentUuidField;
        }
        set {
            this.currentUuidField = value;
            this.RaisePropertyChanged("CurrentUuid");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public UuidSearchCriteria CharacteristicValue {
        get {
            return this.characteristicValueField;
        }
        set {
            this.characteristicValueField = value;
            this.RaisePropertyChanged("CharacteristicValue");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmDataType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string characteristicValueConfigField;
    
    private System.DateTime lastMeasurementTimeField;
    
    private double currentValueField;
    
    private ushort mainAlarmCountField;
    
    private ushort preAlarmCountField;
    
    private ushort alarmTypeField;
    
    private double currentMainAlarmLevelField;
    
    private bool currentMainAlarmLevelFieldSpecified;
    
    private ushort currentPreAlarmLevelField;
    
    private bool currentPreAlarmLevelFieldSpecified;
    
    private bool learningModeActiveField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CharacteristicValueConfig {
        get {
            return this.characteristicValueConfigField;
        }
        set {
            this.characteristicValueConfigField = value;
            this.RaisePropertyChanged("CharacteristicValueConfig");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public System.DateTime LastMeasurementTime {
        get {
            return this.lastMeasurementTimeField;
        }
        set {
            this.lastMeasurementTimeField = value;
            this.RaisePropertyChanged("LastMeasurementTime");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public double CurrentValue {
        get {
            return this.currentValueField;
        }
        set {
            this.currentValueField = value;
            this.RaisePropertyChanged("CurrentValue");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public ushort MainAlarmCount {
        get {
            return this.mainAlarmCountField;
        }
        set {
            this.mainAlarmCountField = value;
            this.RaisePropertyChanged("MainAlarmCount");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public ushort PreAlarmCount {
        get {
            return this.preAlarmCountField;
        }
        set {
            this.preAlarmCountField = value;
            this.RaisePropertyChanged("PreAlarmCount");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public ushort AlarmType {
        get {
            return this.alarmTypeField;
        }
        set {
            this.alarmTypeField = value;
            this.RaisePropertyChanged("AlarmType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public double CurrentMainAlarmLevel {
        get {
            return this.currentMainAlarmLevelField;
        }
        set {
            this.currentMainAlarmLevelField = value;
            this.RaisePropertyChanged("CurrentMainAlarmLevel");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentMainAlarmLevelSpecified {
        get {
            return this.currentMainAlarmLevelFieldSpecified;
        }
        set {
            this.currentMainAlarmLevelFieldSpecified = value;
            this.RaisePropertyChanged("CurrentMainAlarmLevelSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public ushort CurrentPreAlarmLevel {
        get {
            return this.currentPreAlarmLevelField;
        }
        set {
            this.currentPreAlarmLevelField = value;
            this.RaisePropertyChanged("CurrentPreAlarmLevel");
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentPreAlarmLevelSpecified {
        get {
            return this.currentPreAlarmLevelFieldSpecified;
        }
        set {
            this.currentPreAlarmLevelFieldSpecified = value;
            this.RaisePropertyChanged("CurrentPreAlarmLevelSpecified");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public bool LearningModeActive {
        get {
            return this.learningModeActiveField;
        }
        set {
            this.learningModeActiveField = value;
            this.RaisePropertyChanged("LearningModeActive");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmDataSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private SortOrderType characteristicValueConfigField;
    
    private SortOrderType lastMeasurementTimeField;
    
    private SortOrderType currentValueField;
    
    private SortOrderType mainAlarmCountField;
    
    private SortOrderType preAlarmCountField;
    
    private SortOrderType alarmTypeField;
    
    private SortOrderType currentMainAlarmLevelField;
    
    private SortOrderType currentPreAlarmLevelField;
    
    private SortOrderType learningModeActiveField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SortOrderType CharacteristicValueConfig {
        get {
            return this.characteristicValueConfigField;
        }
        set {
            this.characteristicValueConfigField = value;
            this.RaisePropertyChanged("CharacteristicValueConfig");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SortOrderType LastMeasurementTime {
        get {
            return this.lastMeasurementTimeField;
        }
        set {
            this.lastMeasurementTimeField = value;
            this.RaisePropertyChanged("LastMeasurementTime");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public SortOrderType CurrentValue {
        get {
            return this.currentValueField;
        }
        set {
            this.currentValueField = value;
            this.RaisePropertyChanged("CurrentValue");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public SortOrderType MainAlarmCount {
        get {
            return this.mainAlarmCountField;
        }
        set {
            this.mainAlarmCountField = value;
            this.RaisePropertyChanged("MainAlarmCount");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public SortOrderType PreAlarmCount {
        get {
            return this.preAlarmCountField;
        }
        set {
            this.preAlarmCountField = value;
            this.RaisePropertyChanged("PreAlarmCount");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public SortOrderType AlarmType {
        get {
            return this.alarmTypeField;
        }
        set {
            this.alarmTypeField = value;
            this.RaisePropertyChanged("AlarmType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public SortOrderType CurrentMainAlarmLevel {
        get {
            return this.currentMainAlarmLevelField;
        }
        set {
            this.currentMainAlarmLevelField = value;
            this.RaisePropertyChanged("CurrentMainAlarmLevel");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=7)]
    public SortOrderType CurrentPreAlarmLevel {
        get {
            return this.currentPreAlarmLevelField;
        }
        set {
            this.currentPreAlarmLevelField = value;
            this.RaisePropertyChanged("CurrentPreAlarmLevel");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=8)]
    public SortOrderType LearningModeActive {
        get {
            return this.learningModeActiveField;
        }
        set {
            this.learningModeActiveField = value;
            this.RaisePropertyChanged("LearningModeActive");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AlarmDataSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private UInt16SearchCriteria alarmTypeField;
    
    private UuidSearchCriteria characteristicValueConfigField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public UInt16SearchCriteria AlarmType {
        get {
            return this.alarmTypeField;
        }
        set {
            this.alarmTypeField = value;
            this.RaisePropertyChanged("AlarmType");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public UuidSearchCriteria CharacteristicValueConfig {
        get {
            return this.characteristicValueConfigField;
        }
        set {
            this.characteristicValueConfigField = value;
            this.RaisePropertyChanged("CharacteristicValueConfig");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CharacteristicValueDataMeasurementDataMapType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private string characteristicValueDataField;
    
    private string measurementDataField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string CharacteristicValueData {
        get {
            return this.characteristicValueDataField;
        }
        set {
            this.characteristicValueDataField = value;
            this.RaisePropertyChanged("CharacteristicValueData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public string MeasurementData {
        get {
            return this.measurementDataField;
        }
        set {
            this.measurementDataField = value;
            this.RaisePropertyChanged("MeasurementData");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CharacteristicValueDataMeasurementDataMapSortOrderType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private SortOrderType characteristicValueDataField;
    
    private SortOrderType measurementDataField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public SortOrderType CharacteristicValueData {
        get {
            return this.characteristicValueDataField;
        }
        set {
            this.characteristicValueDataField = value;
            this.RaisePropertyChanged("CharacteristicValueData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public SortOrderType MeasurementData {
        get {
            return this.measurementDataField;
        }
        set {
            this.measurementDataField = value;
            this.RaisePropertyChanged("MeasurementData");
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sensor-portal.example/synergia/")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CharacteristicValueDataMeasurementDataMapSearchCriteriaType : object, System.ComponentModel.INotifyPropertyChanged {
    
    private UuidSearchCriteria characteristicValueDataField;
    
    private UuidSearchCriteria measurementDataField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public UuidSearchCriteria CharacteristicValueData {
        get {
            return this.characteristicValueDataField;
        }
        set {
            this.characteristicValueDataField = value;
            this.RaisePropertyChanged("CharacteristicValueData");
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public UuidSearchCriteria MeasurementData {
        get {
            return this.measurementDataField;
        }
        set {
            this.measurementDataField = value;
            this.RaisePropertyChanged("MeasurementData");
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
