/*
 * Defines the XML message classes and the client proxy for one SOAP-style device service. Each
 * request class is written as a root element in the service namespace: a timestamp attribute, a
 * deviceHWIdentifier element and any operation data. Each reply class is read back with
 * unqualified child elements. smartcheckClient has a blocking method and a task-based method for
 * each operation. Both wrap the caller's object in a message wrapper and send it over the channel
 * that ClientBase opens. The blocking method unwraps the reply body; the task-based one hands back
 * the whole wrapper. A value-type member paired with a ...Specified flag reaches the wire only
 * when its flag is true.
 */
namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20230919 {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class authenticateResponseTypeLicenses {
        
        /// <summary>
        /// Holds the single license child of the licenses element in an authenticate reply. The
        /// class is marked as an anonymous XML type, so it has no named schema type of its own and
        /// appears only nested under authenticateResponse.licenses. This is one reference, not an
        /// array, unlike changePasswordResponse.licenses and licensesResponse.licenses, which hold
        /// many. It stays null when the reply has no license element.
        /// </summary>
        private authenticateResponseTypeLicensesLicense licenseField;
        
        /// <remarks/>
        public authenticateResponseTypeLicensesLicense license {
            // A plain field accessor. XmlSerializer reads and writes through this property rather
            // than the private field, so logic added here would run during both serialization and
            // deserialization.
            get {
                return this.licenseField;
            }
            set {
                this.licenseField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class authenticateResponseTypeLicensesLicense {
        
        /// <summary>
        /// One license entry of an authenticate reply, carried as four XML attributes on a license
        /// element. XML attributes are unordered and unqualified, so the order in which the reply
        /// lists them never affects reading. The id is a string, and a null id simply leaves the
        /// attribute out when writing.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// Holds the upperTimeLimit attribute. A DateTime can never be null, so when the attribute
        /// is missing this stays at DateTime.MinValue; only upperTimeLimitFieldSpecified tells a
        /// missing limit apart from a real one.
        /// </summary>
        private System.DateTime upperTimeLimitField;
        
        /// <summary>
        /// Presence flag for upperTimeLimit. XmlSerializer sets it to true when it reads the
        /// attribute, and when writing it emits upperTimeLimit only if this is true. Code that
        /// builds a license and assigns upperTimeLimit alone therefore sends no limit at all.
        /// </summary>
        private bool upperTimeLimitFieldSpecified;
        
        /// <summary>
        /// Holds the licenseType attribute as a string; an absent attribute reads back as null, and
        /// a null value writes nothing.
        /// </summary>
        private string licenseTypeField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime upperTimeLimit {
            // Returns the stored value even when upperTimeLimitSpecified is false. In that case
            // the value is DateTime.MinValue or whatever was last assigned, so callers should
            // check the flag first.
            get {
                return this.upperTimeLimitField;
            }
            set {
                // Assigning the limit here does not touch upperTimeLimitSpecified; both must be
                // set for the value to be serialized.
                this.upperTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upperTimeLimitSpecified {
            get {
                // Marked XmlIgnore so the flag is never written itself. XmlSerializer links it to
                // upperTimeLimit only through the name pattern member name plus Specified, so
                // renaming either property silently breaks the pairing.
                return this.upperTimeLimitFieldSpecified;
            }
            set {
                // Setting true with no limit assigned writes DateTime.MinValue as
                // 0001-01-01T00:00:00 in the attribute.
                this.upperTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string licenseType {
            get {
                return this.licenseTypeField;
            }
            set {
                this.licenseTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class authenticateResponseTypeMobileConnection {
        
        /// <summary>
        /// Holds the serialNumber attribute of the mobileConnection element as a uint, so values
        /// from 0 to 4294967295 fit. A negative or larger number in the reply makes the whole reply
        /// fail to deserialize instead of being cut down. With no Specified flag, an absent
        /// attribute reads as 0, and 0 is written even when never assigned.
        /// </summary>
        private uint serialNumberField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint serialNumber {
            get {
                // Callers cannot tell a reply that omitted serialNumber from one that sent 0,
                // since both read back as 0 here.
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class authenticateResponseTypeBasicSettings {
        
        /// <summary>
        /// The basicSettings element of an authenticate reply, three string attributes. Strings
        /// need no Specified flag: a null value leaves its attribute out and an absent attribute
        /// reads back as null. Each is tagged with the normalizedString schema type in its
        /// XmlAttribute.
        /// </summary>
        private string languageField;
        
        /// <summary>
        /// Kept as a string even if it looks numeric, so values such as 1.0 and 1.00 compare as
        /// different text.
        /// </summary>
        private string languageVersionField;
        
        /// <summary>
        /// Read from the measureSystem attribute as raw text; this class does no checking of which
        /// values are allowed.
        /// </summary>
        private string measureSystemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string languageVersion {
            get {
                return this.languageVersionField;
            }
            set {
                this.languageVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string measureSystem {
            get {
                return this.measureSystemField;
            }
            set {
                this.measureSystemField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("authenticate", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class authenticate {
        
        /// <summary>
        /// Request root element authenticate, sent by smartcheckClient.authenticate inside an
        /// authenticateRequest wrapper. The timestamp attribute has no Specified flag, so it is
        /// always written. An instance whose timestamp was never set goes out as
        /// 0001-01-01T00:00:00, the text of DateTime.MinValue.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Written as a child element in the root's namespace, because its XmlElement sets no Form
        /// and the root declares the service namespace. A null value leaves the element out rather
        /// than writing an empty one.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                // XmlSerializer writes DateTime in xs:dateTime form and picks the offset from
                // DateTimeKind: Z for Utc, the machine's offset for Local and none for
                // Unspecified. The Kind of the assigned value therefore changes the text the
                // service receives.
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            // Unlike the reply side, this element carries no normalizedString data type, so it is
            // written as plain string text.
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class authenticateResponse {
        
        /// <summary>
        /// The authenticate reply body. It is marked as an anonymous XML type instead of an
        /// XmlRoot, so its element name comes from the message wrapper holding it. All its child
        /// elements are Unqualified, meaning they are matched in no namespace. A child arriving in
        /// the service namespace would not match; XmlSerializer skips unknown elements, so this
        /// field would stay null without an error.
        /// </summary>
        private authenticateResponseTypeLicenses licensesField;
        
        /// <summary>
        /// Null when the reply has no mobileConnection element; callers reading serialNumber must
        /// check for that first.
        /// </summary>
        private authenticateResponseTypeMobileConnection mobileConnectionField;
        
        /// <summary>
        /// Null when the reply omits basicSettings.
        /// </summary>
        private authenticateResponseTypeBasicSettings basicSettingsField;
        
        /// <summary>
        /// Read from the deviceState attribute as a byte, which limits it to 0 through 255. A reply
        /// value of 256 or -1 fails the whole deserialization. With no Specified flag, an absent
        /// attribute and an explicit 0 both read as 0.
        /// </summary>
        private byte deviceStateField;
        
        /// <summary>
        /// The identifier echoed back by the reply as an unqualified element, tagged
        /// normalizedString in its XmlElement.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public authenticateResponseTypeLicenses licenses {
            get {
                // Returns the license wrapper, not the license itself; reach the data through
                // licenses.license, and check both levels for null.
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public authenticateResponseTypeMobileConnection mobileConnection {
            get {
                return this.mobileConnectionField;
            }
            set {
                this.mobileConnectionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public authenticateResponseTypeBasicSettings basicSettings {
            get {
                return this.basicSettingsField;
            }
            set {
                this.basicSettingsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public byte deviceState {
            get {
                // The getter hands back the raw byte; the class gives no names to particular
                // states.
                return this.deviceStateField;
            }
            set {
                this.deviceStateField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class changePasswordResponseTypeLicensesLicense {
        
        /// <summary>
        /// Same four attributes as authenticateResponseTypeLicensesLicense, but a separate class. A
        /// value of one type cannot be assigned to the other; data must be copied member by member.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// Stays DateTime.MinValue when the attribute is absent; check upperTimeLimitSpecified
        /// before using it.
        /// </summary>
        private System.DateTime upperTimeLimitField;
        
        /// <summary>
        /// XmlSerializer sets this when it reads upperTimeLimit; when writing, the limit is emitted
        /// only while this is true.
        /// </summary>
        private bool upperTimeLimitFieldSpecified;
        
        private string licenseTypeField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime upperTimeLimit {
            get {
                return this.upperTimeLimitField;
            }
            set {
                this.upperTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upperTimeLimitSpecified {
            get {
                // XmlIgnore keeps the flag off the wire; the pairing with upperTimeLimit rests
                // only on the matching name.
                return this.upperTimeLimitFieldSpecified;
            }
            set {
                this.upperTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string licenseType {
            get {
                return this.licenseTypeField;
            }
            set {
                this.licenseTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changePassword", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changePassword {
        
        /// <summary>
        /// Request root element changePassword, sent inside a changePasswordRequest wrapper.
        /// Elements are written in the service namespace; the timestamp attribute is always
        /// present.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// A null identifier leaves the element out of the request entirely.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Carried as a string child element holding the text assigned here; a null value leaves
        /// the element out.
        /// </summary>
        private string passwordField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changePasswordResponse {
        
        /// <summary>
        /// Array of license entries. XmlArray wraps them in a licenses element with one license
        /// child per entry, both unqualified. With IsNullable false, a null array writes no
        /// licenses element. On reading, a missing licenses element leaves this null, while an
        /// empty licenses element gives a zero-length array.
        /// </summary>
        private changePasswordResponseTypeLicensesLicense[] licensesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("license", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public changePasswordResponseTypeLicensesLicense[] licenses {
            get {
                // Callers must allow for both null and a zero-length array, as shown on the field.
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changeDeviceName", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changeDeviceName {
        
        /// <summary>
        /// Request root changeDeviceName: the timestamp attribute, then deviceHWIdentifier and
        /// deviceName elements. No Order is given, so XmlSerializer writes the elements in the
        /// order it discovers the members. Other classes here pin that order explicitly with Order
        /// values.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// The name to send; a null value leaves the element out of the request.
        /// </summary>
        private string deviceNameField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceName {
            get {
                return this.deviceNameField;
            }
            set {
                this.deviceNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changeDeviceNameResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier, as an unqualified element; there is no other
        /// result to read from it.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changeDeviceSecurity", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changeDeviceSecurity {
        
        /// <summary>
        /// Request root changeDeviceSecurity with username and password child elements after the
        /// identifier. All three are strings, and each is left out when null.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as an element in the service namespace, exactly as the text assigned.
        /// </summary>
        private string usernameField;
        
        /// <summary>
        /// Sent as its own element after username; no transformation is applied by this class.
        /// </summary>
        private string passwordField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changeDeviceSecurityResponse {
        
        /// <summary>
        /// The reply echoes only the identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changeSmartWebSettings", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changeSmartWebSettings {
        
        /// <summary>
        /// Request root changeSmartWebSettings. It carries only the timestamp and the identifier,
        /// so the request holds no settings values of its own.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changeSmartWebSettingsResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changeDeviceSettings", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changeDeviceSettings {
        
        /// <summary>
        /// Request root changeDeviceSettings, with one extra element holding settings text.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Written before SD_Config_sK, in discovery order, since no Order value is set.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Backs the SD_Config_sK property. The XmlElement gives no name, so the wire element takes
        /// the property name exactly, SD_Config_sK with its casing, not the field name. Renaming
        /// the property renames the element on the wire.
        /// </summary>
        private string sd_Config_sKField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string SD_Config_sK {
            get {
                return this.sd_Config_sKField;
            }
            set {
                this.sd_Config_sKField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changeDeviceSettingsResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("systemInfo", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class systemInfo {
        
        /// <summary>
        /// Request root systemInfo. Its one element, deviceHWIdentifier, carries Order=50. Once any
        /// element member of a class has an Order, XmlSerializer refuses to build a serializer for
        /// it unless every element and array member also has one. Any element added here needs an
        /// Order too.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Order=50 places this element explicitly; attributes such as timestamp are outside the
        /// ordering rule.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class systemInfoResponse {
        
        /// <summary>
        /// The only member of the systemInfo reply; unlike most replies here it has no echoed
        /// deviceHWIdentifier. Stays null when the reply has no device element.
        /// </summary>
        private systemInfoResponseTypeDevice deviceField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public systemInfoResponseTypeDevice device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class systemInfoResponseTypeDevice {
        
        /// <summary>
        /// Device details from a systemInfo reply, all as attributes on the device element. type
        /// and version carry the normalizedString data type; sdLanguage and sdLanguageVersion are
        /// plain strings.
        /// </summary>
        private string typeField;
        
        private string versionField;
        
        /// <summary>
        /// Holds the lastTimeSync attribute; it reads as DateTime.MinValue when absent, so check
        /// lastTimeSyncFieldSpecified.
        /// </summary>
        private System.DateTime lastTimeSyncField;
        
        /// <summary>
        /// Set by XmlSerializer when lastTimeSync is read. When writing, the attribute is emitted
        /// only while this is true.
        /// </summary>
        private bool lastTimeSyncFieldSpecified;
        
        /// <summary>
        /// Read as raw text from the sdLanguage attribute; null when absent.
        /// </summary>
        private string sdLanguageField;
        
        private string sdLanguageVersionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime lastTimeSync {
            get {
                // When lastTimeSyncSpecified is false this returns DateTime.MinValue or a stale
                // value, never a real sync time.
                return this.lastTimeSyncField;
            }
            set {
                this.lastTimeSyncField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastTimeSyncSpecified {
            get {
                // XmlIgnore keeps this flag off the wire; it is linked to lastTimeSync only by
                // name.
                return this.lastTimeSyncFieldSpecified;
            }
            set {
                this.lastTimeSyncFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string sdLanguage {
            get {
                return this.sdLanguageField;
            }
            set {
                this.sdLanguageField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string sdLanguageVersion {
            get {
                return this.sdLanguageVersionField;
            }
            set {
                this.sdLanguageVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadUserList", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadUserList {
        
        /// <summary>
        /// Request root loadUserList, carrying just the timestamp and identifier.
        /// smartcheckClient.loadUserList returns the reply as a plain string array instead of a
        /// reply class.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("deleteData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class deleteData {
        
        /// <summary>
        /// Request root deleteData. Besides the identifier it carries a dataErasureSelection
        /// element whose type is deleteDataDataErasureSelection.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Has no Specified flag, so it is always written. For a class-typed value, null leaves the
        /// element out; for a value type, the default value goes out unless changed.
        /// </summary>
        private deleteDataDataErasureSelection dataErasureSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public deleteDataDataErasureSelection dataErasureSelection {
            // The getter returns whatever was last assigned; the class does no checking of the
            // selection.
            get {
                return this.dataErasureSelectionField;
            }
            set {
                this.dataErasureSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class deleteDataResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("UnitConvertRequest", AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class unitConvertRequest {
        
        /// <summary>
        /// Request data for a unit conversion, sent by smartcheckClient.unitConvertRequest. XmlType
        /// renames the schema type to UnitConvertRequest with a capital U, while the C# class keeps
        /// its lower-case name. The class is an anonymous XML type with no XmlRoot, so its element
        /// name comes from the message wrapper.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// The value to convert, as a double attribute. XmlSerializer writes doubles through
        /// XmlConvert in invariant culture, so 1.5 goes out as 1.5 on every machine. Infinity and
        /// NaN become INF and NaN.
        /// </summary>
        private double inputValueField;
        
        /// <summary>
        /// inputValue is written only when this is true. A request that sets inputValue to 2.5 but
        /// leaves this false sends no value at all.
        /// </summary>
        private bool inputValueFieldSpecified;
        
        /// <summary>
        /// The target unit as a string attribute; null leaves it out.
        /// </summary>
        private string destUnitStringField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public double inputValue {
            get {
                // Returns 0 when the attribute was absent on reading; inputValueSpecified
                // distinguishes that from a real 0.
                return this.inputValueField;
            }
            set {
                this.inputValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inputValueSpecified {
            get {
                // Linked to inputValue only by the naming pattern; XmlIgnore keeps it off the
                // wire.
                return this.inputValueFieldSpecified;
            }
            set {
                this.inputValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string destUnitString {
            get {
                return this.destUnitStringField;
            }
            set {
                this.destUnitStringField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("UnitConvertResult", AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class unitConvertResult {
        
        /// <summary>
        /// Conversion result carried under the UnitConvertResult element of a unitConvertResponse.
        /// XmlType renames its schema type to UnitConvertResult. The converted value is a double
        /// attribute paired with outputValueFieldSpecified.
        /// </summary>
        private double outputValueField;
        
        /// <summary>
        /// True only when the reply carried outputValue. When it is false, outputValue reads 0,
        /// which callers must not take as a converted result.
        /// </summary>
        private bool outputValueFieldSpecified;
        
        /// <summary>
        /// The unit of the result as text; null when the reply omits it.
        /// </summary>
        private string outputUnitField;
        
        /// <summary>
        /// A string attribute, so any code the reply sends is kept as text. Null means the reply
        /// had no errorCode attribute.
        /// </summary>
        private string errorCodeField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public double outputValue {
            get {
                // Check outputValueSpecified before trusting this value.
                return this.outputValueField;
            }
            set {
                this.outputValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputValueSpecified {
            get {
                return this.outputValueFieldSpecified;
            }
            set {
                this.outputValueFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string outputUnit {
            get {
                return this.outputUnitField;
            }
            set {
                this.outputUnitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string errorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class unitConvertResponse {
        
        /// <summary>
        /// The unit conversion reply. The result element is named UnitConvertResult with a capital
        /// U, set by its XmlElement, so the property and element names match each other but not the
        /// class name. It is matched in no namespace.
        /// </summary>
        private unitConvertResult unitConvertResultField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("UnitConvertResult", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public unitConvertResult UnitConvertResult {
            get {
                return this.unitConvertResultField;
            }
            set {
                this.unitConvertResultField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("systemTime", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class systemTime {
        
        /// <summary>
        /// Request root systemTime. Its elements carry Order 50 and 51, so deviceHWIdentifier
        /// always precedes timeZone on the wire. Any new element member also needs an Order, or
        /// XmlSerializer will not build a serializer for this class.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// The time zone text sent as the second element; null leaves it out.
        /// </summary>
        private string timeZoneField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string timeZone {
            get {
                return this.timeZoneField;
            }
            set {
                this.timeZoneField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class systemTimeResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("showLicenses", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class showLicenses {
        
        /// <summary>
        /// Request root showLicenses. smartcheckClient.showLicenses returns a licensesResponse, the
        /// same reply class used by addLicenses and deleteLicenses.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("addLicenses", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class addLicenses {
        
        /// <summary>
        /// Request root addLicenses, carrying an array of license strings to add.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Written before the license list in discovery order.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Backs the addLicenses1 property. C# forbids a member with the same name as its enclosing
        /// class, so the property carries a 1 suffix. XmlArray("addLicenses") restores the wire
        /// name, writing an addLicenses wrapper with one unqualified license child per string.
        /// </summary>
        private string[] addLicensesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute("addLicenses", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("license", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] addLicenses1 {
            get {
                // A null array writes no addLicenses wrapper at all; a zero-length array writes an
                // empty wrapper.
                return this.addLicensesField;
            }
            set {
                // Null entries inside the array are skipped when writing, since the items are
                // marked IsNullable false.
                this.addLicensesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("deleteLicenses", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class deleteLicenses {
        
        /// <summary>
        /// Request root deleteLicenses, the mirror of addLicenses. It carries the license strings
        /// to remove in a deleteLicenses wrapper element.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Backs deleteLicenses1. The suffix avoids the C# rule against a member named like its
        /// class, and XmlArray("deleteLicenses") sets the wire name back.
        /// </summary>
        private string[] deleteLicensesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute("deleteLicenses", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("license", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] deleteLicenses1 {
            get {
                // Null writes no wrapper; each non-null string becomes one unqualified license
                // element.
                return this.deleteLicensesField;
            }
            set {
                this.deleteLicensesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("typeLicense", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class typeLicense {
        
        /// <summary>
        /// One license in a licensesResponse. Unlike the nested license classes, XmlType gives it
        /// the named schema type typeLicense in the service namespace. Three value-type attributes
        /// each have their own Specified flag, so any subset of them can be present.
        /// </summary>
        private string idField;
        
        /// <summary>
        /// Reads as DateTime.MinValue when absent; check upperTimeLimitFieldSpecified.
        /// </summary>
        private System.DateTime upperTimeLimitField;
        
        /// <summary>
        /// Set on reading when upperTimeLimit is present; when writing, it gates that attribute.
        /// </summary>
        private bool upperTimeLimitFieldSpecified;
        
        /// <summary>
        /// The licenseType attribute as text, tagged normalizedString.
        /// </summary>
        private string licenseTypeField;
        
        /// <summary>
        /// A uint attribute, so 0 to 4294967295. It is written only while
        /// dataItemLimitFieldSpecified is true, and a negative value in a reply fails
        /// deserialization.
        /// </summary>
        private uint dataItemLimitField;
        
        /// <summary>
        /// Tells an absent dataItemLimit apart from a real limit of 0.
        /// </summary>
        private bool dataItemLimitFieldSpecified;
        
        /// <summary>
        /// A uint attribute with its own Specified flag, independent of dataItemLimit. A reply may
        /// carry either one without the other.
        /// </summary>
        private uint remainingDataItemsField;
        
        /// <summary>
        /// False when the reply omitted remainingDataItems; remainingDataItems then reads 0.
        /// </summary>
        private bool remainingDataItemsFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime upperTimeLimit {
            get {
                return this.upperTimeLimitField;
            }
            set {
                this.upperTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool upperTimeLimitSpecified {
            get {
                return this.upperTimeLimitFieldSpecified;
            }
            set {
                this.upperTimeLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string licenseType {
            get {
                return this.licenseTypeField;
            }
            set {
                this.licenseTypeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint dataItemLimit {
            get {
                // Returns 0 both for a missing attribute and for an explicit 0;
                // dataItemLimitSpecified decides which.
                return this.dataItemLimitField;
            }
            set {
                this.dataItemLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dataItemLimitSpecified {
            get {
                return this.dataItemLimitFieldSpecified;
            }
            set {
                this.dataItemLimitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint remainingDataItems {
            get {
                // Check remainingDataItemsSpecified before using this count.
                return this.remainingDataItemsField;
            }
            set {
                this.remainingDataItemsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingDataItemsSpecified {
            get {
                return this.remainingDataItemsFieldSpecified;
            }
            set {
                this.remainingDataItemsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class licensesResponse {
        
        /// <summary>
        /// Reply body shared by showLicenses, addLicenses and deleteLicenses. Licenses are wrapped
        /// in an unqualified licenses element with one license child per typeLicense. A missing
        /// wrapper leaves this null; an empty one gives a zero-length array.
        /// </summary>
        private typeLicense[] licensesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("license", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public typeLicense[] licenses {
            get {
                // Each entry keeps its own Specified flags; check them per license.
                return this.licensesField;
            }
            set {
                this.licensesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("timeZoneInfo", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class timeZoneInfoRequest {
        
        /// <summary>
        /// Request class whose XmlRoot names the element timeZoneInfo, not the class name. Renaming
        /// the class leaves the wire name unchanged. smartcheckClient.timeZoneInfo returns the
        /// reply as a string array.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("liveViewData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class liveViewData {
        
        /// <summary>
        /// Request root liveViewData. The blocking client call returns an array of LiveViewDataType
        /// rather than a reply class.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("LiveViewDataResponseTypeLiveViewData", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class LiveViewDataType {
        
        /// <summary>
        /// One live view entry, holding just an id attribute. XmlType gives it the schema type name
        /// LiveViewDataResponseTypeLiveViewData in the service namespace, which differs from the C#
        /// class name.
        /// </summary>
        private string idField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string id {
            get {
                // Null when the entry had no id attribute.
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("TaskSchedulerInfoRequest", AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class taskSchedulerInfoRequest {
        
        /// <summary>
        /// Request data for taskSchedulerInfo. It has no timestamp and no deviceHWIdentifier, only
        /// a list of task names. XmlType renames its schema type to TaskSchedulerInfoRequest; as an
        /// anonymous XML type, its element name comes from the message wrapper.
        /// </summary>
        private string[] taskNameListField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("taskName", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] taskNameList {
            get {
                // Written as an unqualified taskNameList wrapper with one taskName child per
                // string; null writes no wrapper, and null entries are skipped.
                return this.taskNameListField;
            }
            set {
                this.taskNameListField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class taskSchedulerInfoResponse {
        
        /// <summary>
        /// Task information entries in an unqualified taskInfoList wrapper, one taskInfo element
        /// each. A missing wrapper leaves this null; an empty wrapper gives a zero-length array.
        /// </summary>
        private taskSchedulerInfoResponseTypeTaskInfo[] taskInfoListField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("taskInfo", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public taskSchedulerInfoResponseTypeTaskInfo[] taskInfoList {
            get {
                return this.taskInfoListField;
            }
            set {
                this.taskInfoListField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("LiveCharacteristicValueRequestTypeLiveCharacteristicValueRequest", AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class liveCharacteristicValueRequestTypeLiveCharacteristicValueRequest {
        
        /// <summary>
        /// A machine id and a list of characteristic value ids. This is also the base class of
        /// LiveCharacteristicValueDataType, so its members appear on every derived instance.
        /// XmlType renames its schema type to
        /// LiveCharacteristicValueRequestTypeLiveCharacteristicValueRequest.
        /// </summary>
        private string machineIdField;
        
        /// <summary>
        /// Its XmlArray sets no Form, unlike most arrays here, so the characteristicValueIdList
        /// wrapper and its characteristicValueId items take the default qualified form rather than
        /// Unqualified.
        /// </summary>
        private string[] characteristicValueIdListField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string machineId {
            get {
                // Read from the machineId attribute; null when absent.
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute()]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("characteristicValueId", IsNullable=false)]
        public string[] characteristicValueIdList {
            get {
                // Null when the wrapper element is missing; null entries are skipped on writing
                // because the items are marked IsNullable false.
                return this.characteristicValueIdListField;
            }
            set {
                this.characteristicValueIdListField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("liveCharacteristicValue", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class liveCharacteristicValue {
        
        /// <summary>
        /// Request root liveCharacteristicValue, carrying only the timestamp and identifier. The
        /// blocking client call returns an array of LiveCharacteristicValueDataType.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }

    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("LiveCharacteristicValueDataType", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class LiveCharacteristicValueDataType : liveCharacteristicValueRequestTypeLiveCharacteristicValueRequest {
        
        /// <summary>
        /// One live characteristic value from the service. It inherits machineId and
        /// characteristicValueIdList from the request class above, and XmlSerializer handles
        /// inherited members too, so they travel with these three attributes. XmlType names its
        /// schema type LiveCharacteristicValueDataType.
        /// </summary>
        private string newCalculatedValueField;
        
        /// <summary>
        /// Read as raw text from the alarmLevelDescription attribute; null when absent.
        /// </summary>
        private string alarmLevelDescriptionField;
        
        /// <summary>
        /// Has no Specified flag, so it is always written, and a missing attribute reads as
        /// DateTime.MinValue. Callers cannot tell an absent lastModified from a real one.
        /// </summary>
        private System.DateTime lastModifiedField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string newCalculatedValue {
            get {
                // Kept as a string rather than a number, so formatting and parsing are left to the
                // caller.
                return this.newCalculatedValueField;
            }
            set {
                this.newCalculatedValueField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string alarmLevelDescription {
            get {
                return this.alarmLevelDescriptionField;
            }
            set {
                this.alarmLevelDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime lastModified {
            get {
                return this.lastModifiedField;
            }
            set {
                this.lastModifiedField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class liveOutputValue {
        
        /// <summary>
        /// Request data for liveOutputValue. It is marked as an anonymous XML type instead of an
        /// XmlRoot, so its element name comes from the message wrapper used by
        /// smartcheckClient.liveOutputValue.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this class.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("LiveOutputValueRequestLiveOutputValueRequest", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class liveOutputValueRequestLiveOutputValueRequest {
        
        /// <summary>
        /// A machine id and one characteristic value id, both attributes. XmlType names its schema
        /// type LiveOutputValueRequestLiveOutputValueRequest.
        /// </summary>
        private string machineIdField;
        
        /// <summary>
        /// A single string here, unlike the list in the live characteristic value request class.
        /// </summary>
        private string characteristicValueIdField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string machineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string characteristicValueId {
            get {
                return this.characteristicValueIdField;
            }
            set {
                this.characteristicValueIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("LiveOutputValueDataType", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class LiveOutputValueDataType : taskSchedulerInfoResponseTypeTaskInfoOutput {
        
        /// <summary>
        /// Adds a result attribute on top of the members inherited from
        /// taskSchedulerInfoResponseTypeTaskInfoOutput. XmlType names the schema type
        /// LiveOutputValueDataType. The blocking liveOutputValue call returns an array of these.
        /// </summary>
        private string resultField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string result {
            get {
                // Null when the entry had no result attribute.
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadSignal", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadSignalRequest {
        
        /// <summary>
        /// Request class whose XmlRoot names the element loadSignal. Only timestamp and identifier
        /// are sent.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadTimeSignal", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadTimeSignalRequest {
        
        /// <summary>
        /// Request root loadTimeSignal; it adds a machineId child element after the identifier.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written in the service namespace; null leaves it out of the request.
        /// </summary>
        private string machineIdField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string machineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadClassificationMatrices", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadClassificationMatricesRequest {
        
        /// <summary>
        /// Request root loadClassificationMatrices with timestamp and identifier only. The blocking
        /// client call returns a ClassificationDataType array.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadTrend", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadTrendRequest {
        
        /// <summary>
        /// Request root loadTrend with timestamp and identifier only.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadAlarmValues", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadAlarmValuesRequest {
        
        /// <summary>
        /// Request root loadAlarmValues with timestamp and identifier only; the reply is
        /// loadAlarmValuesResponse.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadAlarmValuesResponse {
        
        /// <summary>
        /// One entry per rule, in an unqualified processingDataList wrapper with processingData
        /// children. A missing wrapper leaves this null; an empty wrapper gives a zero-length
        /// array.
        /// </summary>
        private loadAlarmValuesResponseTypeProcessingData[] processingDataListField;
        
        /// <summary>
        /// An int attribute with no Specified flag, so it reads 0 when absent and 0 is written when
        /// never assigned.
        /// </summary>
        private int localeMajorVersionField;
        
        /// <summary>
        /// Same handling as localeMajorVersion; the two are separate attributes with nothing tying
        /// them together in this class.
        /// </summary>
        private int localeMinorVersionField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("processingData", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadAlarmValuesResponseTypeProcessingData[] processingDataList {
            get {
                return this.processingDataListField;
            }
            set {
                this.processingDataListField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMajorVersion {
            get {
                return this.localeMajorVersionField;
            }
            set {
                this.localeMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMinorVersion {
            get {
                return this.localeMinorVersionField;
            }
            set {
                this.localeMinorVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class loadAlarmValuesResponseTypeProcessingData {
        
        /// <summary>
        /// One processing entry of an alarm values reply. The rule name is a child element of type
        /// String256Type, while the flag and the count are attributes with their own Specified
        /// flags.
        /// </summary>
        private String256Type ruleNameField;
        
        /// <summary>
        /// Reads false both when the reply says false and when isDisabled is missing;
        /// isDisabledFieldSpecified tells which.
        /// </summary>
        private bool isDisabledField;
        
        /// <summary>
        /// When writing, isDisabled is emitted only while this is true; when reading, it becomes
        /// true once the attribute is found.
        /// </summary>
        private bool isDisabledFieldSpecified;
        
        /// <summary>
        /// A 64-bit count; reply values outside the long range fail deserialization.
        /// </summary>
        private long numberOfAlarmsField;
        
        /// <summary>
        /// False when the reply omitted numberOfAlarms, in which case numberOfAlarms reads 0.
        /// </summary>
        private bool numberOfAlarmsFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public String256Type ruleName {
            get {
                // Null when the processingData element has no ruleName child.
                return this.ruleNameField;
            }
            set {
                this.ruleNameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isDisabled {
            get {
                return this.isDisabledField;
            }
            set {
                this.isDisabledField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDisabledSpecified {
            get {
                return this.isDisabledFieldSpecified;
            }
            set {
                this.isDisabledFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public long numberOfAlarms {
            get {
                // Check numberOfAlarmsSpecified before treating 0 as a real count.
                return this.numberOfAlarmsField;
            }
            set {
                this.numberOfAlarmsField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfAlarmsSpecified {
            get {
                return this.numberOfAlarmsFieldSpecified;
            }
            set {
                this.numberOfAlarmsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("resetAlarmStatus", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class resetAlarmStatusRequest {
        
        /// <summary>
        /// Request root resetAlarmStatus with timestamp and identifier only.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class resetAlarmStatusResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("startLearningMode", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class startLearningModeRequest {
        
        /// <summary>
        /// Request root startLearningMode; it names the task in a taskName element after the
        /// identifier.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written in discovery order after deviceHWIdentifier; null leaves it out.
        /// </summary>
        private string taskNameField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string taskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class startLearningModeResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("interruptMeasurement", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class interruptMeasurementRequest {
        
        /// <summary>
        /// Request root interruptMeasurement. It carries the same data as startLearningModeRequest,
        /// but its elements have Order 50 and 51, fixing deviceHWIdentifier before taskName. Any
        /// new element member needs an Order too.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Order=51 keeps this after the identifier regardless of member discovery order.
        /// </summary>
        private string taskNameField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string taskName {
            get {
                return this.taskNameField;
            }
            set {
                this.taskNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class interruptMeasurementResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("testExternalDeviceConnection", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class testExternalDeviceConnectionRequest {
        
        /// <summary>
        /// Request root testExternalDeviceConnection, carrying a list of ports and an optional
        /// output selection after the identifier.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written as an unqualified portList wrapper with one port element per string. Null writes
        /// no wrapper, and null entries are skipped.
        /// </summary>
        private string[] portListField;
        
        /// <summary>
        /// Written as an unqualified outputSelection element only while
        /// outputSelectionFieldSpecified is true.
        /// </summary>
        private typeOutputSelection outputSelectionField;
        
        /// <summary>
        /// Leaving this false omits outputSelection entirely, even if a selection was assigned.
        /// </summary>
        private bool outputSelectionFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("port", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] portList {
            get {
                return this.portListField;
            }
            set {
                this.portListField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public typeOutputSelection outputSelection {
            get {
                // Returns the stored selection whether or not outputSelectionSpecified is set.
                return this.outputSelectionField;
            }
            set {
                this.outputSelectionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outputSelectionSpecified {
            get {
                // Linked to outputSelection only by name; XmlIgnore keeps it off the wire.
                return this.outputSelectionFieldSpecified;
            }
            set {
                this.outputSelectionFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class testExternalDeviceConnectionResponse {
        
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("testOutput", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class testOutputRequest {
        
        /// <summary>
        /// Request root testOutput, with a list of output ids and an outputState attribute.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// The XmlArray sets no name, so the wrapper takes the property name outputId, and each
        /// item is also named outputId. The XML therefore nests outputId elements inside an
        /// outputId element. Both use the default qualified form.
        /// </summary>
        private string[] outputIdField;
        
        /// <summary>
        /// A bool attribute with no Specified flag, so it is always written and goes out as false
        /// when never set.
        /// </summary>
        private bool outputStateField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute()]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("outputId", IsNullable=false)]
        public string[] outputId {
            get {
                // Null writes no wrapper; a zero-length array writes an empty outputId wrapper.
                return this.outputIdField;
            }
            set {
                this.outputIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool outputState {
            get {
                // XmlSerializer writes this as true or false in lower case.
                return this.outputStateField;
            }
            set {
                this.outputStateField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class testOutputResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("moduleIdentify", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class moduleIdentifyRequest {
        
        /// <summary>
        /// Request root moduleIdentify, carrying a moduleIdentification element. The blocking
        /// client call returns a string array.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written after the identifier; null leaves it out.
        /// </summary>
        private string moduleIdentificationField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string moduleIdentification {
            get {
                return this.moduleIdentificationField;
            }
            set {
                this.moduleIdentificationField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("changeModuleParameter", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class changeModuleParameterRequest {
        
        /// <summary>
        /// Request root changeModuleParameter: after the identifier come serialNumber and three
        /// description elements, all strings, each left out when null. The serial number is text
        /// here, unlike the uint serialNumber of authenticateResponseTypeMobileConnection.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// A string element, so leading zeros or letters in a serial number are kept as sent.
        /// </summary>
        private string serialNumberField;
        
        /// <summary>
        /// Sent as plain text; this class places no limit on its values.
        /// </summary>
        private string inputModeDescriptionField;
        
        /// <summary>
        /// A separate element from selectedTempModeDescription; each can be sent without the other.
        /// </summary>
        private string selectedVibrationModeDescriptionField;
        
        /// <summary>
        /// The last element of this request in discovery order.
        /// </summary>
        private string selectedTempModeDescriptionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string inputModeDescription {
            get {
                return this.inputModeDescriptionField;
            }
            set {
                this.inputModeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string selectedVibrationModeDescription {
            get {
                return this.selectedVibrationModeDescriptionField;
            }
            set {
                this.selectedVibrationModeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string selectedTempModeDescription {
            get {
                return this.selectedTempModeDescriptionField;
            }
            set {
                this.selectedTempModeDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class changeModuleParameterResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("deleteModule", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class deleteModuleRequest {
        
        /// <summary>
        /// Request root deleteModule, naming the module by a serialNumber string element.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the element out, so the request then names no module.
        /// </summary>
        private string serialNumberField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class deleteModuleResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("resetDevice", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class resetDeviceRequest {
        
        /// <summary>
        /// Request root resetDevice, with Order=50 on its only element. Any element added here
        /// needs an Order as well.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Order=50 sets this element's position explicitly.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class resetDeviceResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("deleteUnusedBearings", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class deleteUnusedBearingsRequest {
        
        /// <summary>
        /// Request root deleteUnusedBearings with timestamp and identifier only.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class deleteUnusedBearingsResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("fileUpload", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class fileUploadRequest {
        
        /// <summary>
        /// Request root fileUpload, carrying a filesToUpload element of type
        /// fileUploadFilesToUpload.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// A reference that stays null unless assigned; null leaves filesToUpload out of the
        /// request.
        /// </summary>
        private fileUploadFilesToUpload filesToUploadField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public fileUploadFilesToUpload filesToUpload {
            get {
                return this.filesToUploadField;
            }
            set {
                this.filesToUploadField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class fileUploadResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("resetHourMeter", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class resetHourMeterRequest {
        
        /// <summary>
        /// Request root resetHourMeter. It names a module by serial and picks a counter with
        /// hourMeterEnumType.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// The module serial as a string element, written after the identifier.
        /// </summary>
        private string moduleSerialField;
        
        /// <summary>
        /// Has no Specified flag, so it is always written. If never assigned, its default value
        /// goes out.
        /// </summary>
        private hourMeterEnumType counterField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string moduleSerial {
            get {
                return this.moduleSerialField;
            }
            set {
                this.moduleSerialField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public hourMeterEnumType counter {
            get {
                // Returns the default value until assigned, and that default is what gets sent.
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class resetHourMeterResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("manualJobTrigger", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class manualJobTriggerRequest {
        
        /// <summary>
        /// Request root manualJobTrigger, carrying a list of job ids.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written as an unqualified characteristicValueJobIdList wrapper with one
        /// characteristicValueJobId element per string. Null writes no wrapper, and null entries
        /// are skipped.
        /// </summary>
        private string[] characteristicValueJobIdListField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("characteristicValueJobId", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] characteristicValueJobIdList {
            get {
                return this.characteristicValueJobIdListField;
            }
            set {
                this.characteristicValueJobIdListField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class manualJobTriggerResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("externalDeviceInfo", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class externalDeviceInfoRequest {
        
        /// <summary>
        /// Request root externalDeviceInfo, carrying a list of selected devices. The blocking
        /// client call returns an ExternalDeviceInfoType array.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written as an unqualified externalDeviceSelection wrapper with one externalDevice
        /// element per string.
        /// </summary>
        private string[] externalDeviceSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("externalDevice", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] externalDeviceSelection {
            get {
                return this.externalDeviceSelectionField;
            }
            set {
                this.externalDeviceSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute("externalDeviceInfoResponseTypeExternalDevice", Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class ExternalDeviceInfoType {
        
        /// <summary>
        /// Details of one external device, all child elements rather than attributes, so their
        /// order on the wire follows member discovery. XmlType names the schema type
        /// externalDeviceInfoResponseTypeExternalDevice, which differs from the class name.
        /// </summary>
        private string serialNumberField;
        
        /// <summary>
        /// A uint element with no Specified flag: 0 is written when unset, a missing element reads
        /// as 0, and a negative value fails deserialization.
        /// </summary>
        private uint internalColorField;
        
        /// <summary>
        /// Raw text; null when the element is missing.
        /// </summary>
        private string typeDescriptionField;
        
        /// <summary>
        /// A separate element from typeDescription; either may be null on its own.
        /// </summary>
        private string testKitTypeDescriptionField;
        
        /// <summary>
        /// Null when the reply has no previousSerialNumber element.
        /// </summary>
        private string previousSerialNumberField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public uint internalColor {
            get {
                return this.internalColorField;
            }
            set {
                this.internalColorField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string typeDescription {
            get {
                return this.typeDescriptionField;
            }
            set {
                this.typeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string testKitTypeDescription {
            get {
                return this.testKitTypeDescriptionField;
            }
            set {
                this.testKitTypeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string previousSerialNumber {
            get {
                return this.previousSerialNumberField;
            }
            set {
                this.previousSerialNumberField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("commitOilChange", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class commitOilChangeRequest {
        
        /// <summary>
        /// Request root commitOilChange, with the same shape as resetHourMeterRequest: identifier,
        /// moduleSerial and an hourMeterEnumType counter. The two classes are separate, so values
        /// must be copied between them member by member.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        private string moduleSerialField;
        
        /// <summary>
        /// Always written since it has no Specified flag; an unassigned counter sends its default
        /// value.
        /// </summary>
        private hourMeterEnumType counterField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string moduleSerial {
            get {
                return this.moduleSerialField;
            }
            set {
                this.moduleSerialField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public hourMeterEnumType counter {
            get {
                return this.counterField;
            }
            set {
                this.counterField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class commitOilChangeResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadBearingManufacturer", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadBearingManufacturerRequest {
        
        /// <summary>
        /// Request root loadBearingManufacturer, with Order=50 on its only element.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// Order=50 here means any element added later must also carry an Order.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadBearingManufacturerResponse {
        
        /// <summary>
        /// Bearing types in an unqualified bearingTypes wrapper with one bearingType element each.
        /// A missing wrapper leaves this null; an empty one gives a zero-length array.
        /// </summary>
        private loadBearingManufacturerResponseTypeBearingType[] bearingTypesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("bearingType", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadBearingManufacturerResponseTypeBearingType[] bearingTypes {
            get {
                return this.bearingTypesField;
            }
            set {
                this.bearingTypesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeBearingManufacturer", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeBearingManufacturerRequest {
        
        /// <summary>
        /// Request root storeBearingManufacturer. Orders 50, 51 and 52 fix the identifier, then
        /// dataFormatVersion, then the bearingTypes wrapper. The list uses a different element
        /// class from the one loadBearingManufacturerResponse returns, so loaded entries must be
        /// copied field by field before storing.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as text at Order=51; null leaves it out.
        /// </summary>
        private string dataFormatVersionField;
        
        /// <summary>
        /// Written as an unqualified bearingTypes wrapper at Order=52 with one bearingType element
        /// per entry. Null writes no wrapper, and null entries are skipped.
        /// </summary>
        private storeBearingManufacturerBearingTypesBearingType[] bearingTypesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string dataFormatVersion {
            get {
                return this.dataFormatVersionField;
            }
            set {
                this.dataFormatVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, Order=52)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("bearingType", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeBearingManufacturerBearingTypesBearingType[] bearingTypes {
            get {
                // Order=52 on the XmlArray counts toward the rule that every element and array
                // member of this class has an Order.
                return this.bearingTypesField;
            }
            set {
                this.bearingTypesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeBearingManufacturerResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadBearingCache", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadBearingCacheRequest {
        
        /// <summary>
        /// Request root loadBearingCache, with Order=50 on its only element.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadBearingCacheResponse {
        
        /// <summary>
        /// Cache entries in an unqualified bearingCache wrapper with bearingCacheEntry children. A
        /// missing wrapper leaves this null; an empty one gives a zero-length array.
        /// </summary>
        private loadBearingCacheResponseTypeBearingCacheEntry[] bearingCacheField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("bearingCacheEntry", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadBearingCacheResponseTypeBearingCacheEntry[] bearingCache {
            get {
                return this.bearingCacheField;
            }
            set {
                this.bearingCacheField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeBearingCache", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeBearingCacheRequest {
        
        /// <summary>
        /// Request root storeBearingCache, ordered like storeBearingManufacturerRequest: identifier
        /// at 50, dataFormatVersion at 51, cache entries at 52. Its entry class differs from the
        /// one loadBearingCacheResponse returns.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as text at Order=51.
        /// </summary>
        private string dataFormatVersionField;
        
        /// <summary>
        /// Written as an unqualified bearingCache wrapper with one bearingCacheEntry element per
        /// entry; null writes no wrapper.
        /// </summary>
        private storeBearingCacheBearingCacheBearingCacheEntry[] bearingCacheField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string dataFormatVersion {
            get {
                return this.dataFormatVersionField;
            }
            set {
                this.dataFormatVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, Order=52)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("bearingCacheEntry", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeBearingCacheBearingCacheBearingCacheEntry[] bearingCache {
            get {
                return this.bearingCacheField;
            }
            set {
                this.bearingCacheField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeBearingCacheResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadJobData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadJobDataRequest {
        
        /// <summary>
        /// Request root loadJobData: the identifier at Order=50, then a dataSelection element at
        /// Order=51 of type loadJobDataDataSelection.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves dataSelection out of the request.
        /// </summary>
        private loadJobDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadJobDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadJobDataResponse {
        
        /// <summary>
        /// Returned files in an unqualified files wrapper with one fileItem element each. A missing
        /// wrapper leaves this null; an empty one gives a zero-length array.
        /// </summary>
        private loadJobDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadJobDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadCharacteristicValueData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadCharacteristicValueDataRequest {
        
        /// <summary>
        /// Request root loadCharacteristicValueData, shaped like loadJobDataRequest but with its
        /// own selection class.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written at Order=51; null leaves it out.
        /// </summary>
        private loadCharacteristicValueDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadCharacteristicValueDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadCharacteristicValueDataResponse {
        
        /// <summary>
        /// Files in an unqualified files wrapper of fileItem elements. The element class differs
        /// from the job data reply's, though the wire names match.
        /// </summary>
        private loadCharacteristicValueDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadCharacteristicValueDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadMeasurementData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadMeasurementDataRequest {
        
        /// <summary>
        /// Request root loadMeasurementData, with the identifier at Order=50 and a
        /// loadMeasurementDataDataSelection at Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the dataSelection element out.
        /// </summary>
        private loadMeasurementDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadMeasurementDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadMeasurementDataResponse {
        
        /// <summary>
        /// Files in an unqualified files wrapper of fileItem elements. A missing wrapper leaves
        /// this null.
        /// </summary>
        private loadMeasurementDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadMeasurementDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadCharacteristicValueDataMeasurementDataMap", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadCharacteristicValueDataMeasurementDataMapRequest {
        
        /// <summary>
        /// Request root loadCharacteristicValueDataMeasurementDataMap, with Order=50 on its only
        /// element.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }

    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadCharacteristicValueDataMeasurementDataMapResponse {
        
        /// <summary>
        /// Machine entries in an unqualified machines wrapper of machineInfos elements. This reply
        /// has no echoed deviceHWIdentifier, so the array is its only content; a missing wrapper
        /// leaves it null.
        /// </summary>
        private loadCharacteristicValueDataMeasurementDataMapResponseTypeMachineInfos[] machinesField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("machineInfos", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadCharacteristicValueDataMeasurementDataMapResponseTypeMachineInfos[] machines {
            get {
                // Callers must allow for both null and a zero-length array.
                return this.machinesField;
            }
            set {
                this.machinesField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadAlarmDataRequest {
        
        /// <summary>
        /// Request data for loadAlarmData. It is marked as an anonymous XML type instead of an
        /// XmlRoot, so its element name comes from the message wrapper. It still carries Order 50
        /// and 51 on its elements.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// A loadAlarmDataDataSelection written at Order=51; null leaves it out.
        /// </summary>
        private loadAlarmDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadAlarmDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadAlarmDataResponse {
        
        /// <summary>
        /// Alarm files in an unqualified files wrapper of fileItem elements.
        /// </summary>
        private loadAlarmDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadAlarmDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadClassificationData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadClassificationDataRequest {
        
        /// <summary>
        /// Request root loadClassificationData, with the identifier at Order=50 and a
        /// loadClassificationDataDataSelection at Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the dataSelection element out.
        /// </summary>
        private loadClassificationDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadClassificationDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadClassificationDataResponse {
        
        /// <summary>
        /// Classification files in an unqualified files wrapper of fileItem elements; a missing
        /// wrapper leaves this null.
        /// </summary>
        private loadClassificationDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadClassificationDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadLogBook", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadLogBookRequest {
        
        /// <summary>
        /// Request root loadLogBook, with the identifier at Order=50 and a loadLogBookDataSelection
        /// at Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the dataSelection element out.
        /// </summary>
        private loadLogBookDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadLogBookDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadLogBookResponse {
        
        /// <summary>
        /// Log book files in an unqualified files wrapper of fileItem elements.
        /// </summary>
        private loadLogBookResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadLogBookResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeLogBook", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeLogBookRequest {
        
        /// <summary>
        /// Request root storeLogBook. Unlike the other store requests here it sets no Order values,
        /// so its elements follow member discovery order: identifier, dataFormatVersion, then the
        /// logBook wrapper.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as text; null leaves it out.
        /// </summary>
        private string dataFormatVersionField;
        
        /// <summary>
        /// Written as an unqualified logBook wrapper with one logBookEntry element per entry. Null
        /// writes no wrapper, and null entries are skipped.
        /// </summary>
        private storeLogBookLogBookEntry[] logBookField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string dataFormatVersion {
            get {
                return this.dataFormatVersionField;
            }
            set {
                this.dataFormatVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("logBookEntry", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeLogBookLogBookEntry[] logBook {
            get {
                return this.logBookField;
            }
            set {
                this.logBookField = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeLogBookResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadTrendData", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadTrendDataRequest {
        
        /// <summary>
        /// Request root loadTrendData, with the identifier at Order=50 and a
        /// loadTrendDataDataSelection at Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the dataSelection element out.
        /// </summary>
        private loadTrendDataDataSelection dataSelectionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public loadTrendDataDataSelection dataSelection {
            get {
                return this.dataSelectionField;
            }
            set {
                this.dataSelectionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadTrendDataResponse {
        
        /// <summary>
        /// Trend files in an unqualified files wrapper of fileItem elements.
        /// </summary>
        private loadTrendDataResponseTypeFileItem[] filesField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("fileItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadTrendDataResponseTypeFileItem[] files {
            get {
                return this.filesField;
            }
            set {
                this.filesField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadVersionInfo", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadVersionInfoRequest {
        
        /// <summary>
        /// Request root loadVersionInfo, with Order=50 on its only element.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadVersionInfoResponse {
        
        /// <summary>
        /// Four version strings and the echoed identifier, all unqualified elements. Any of them
        /// reads null when the reply omits it.
        /// </summary>
        private string lastSoftwareVersionField;
        
        /// <summary>
        /// Its XmlElement sets no normalizedString data type, unlike the other version elements of
        /// this class, so it is handled as plain string text.
        /// </summary>
        private string currentSoftwareVersionField;
        
        /// <summary>
        /// Tagged normalizedString like lastSoftwareVersion.
        /// </summary>
        private string currentLicenseSoftwareVersionField;
        
        /// <summary>
        /// Read as text; this class does no comparison between versions.
        /// </summary>
        private string counterSoftwareVersionField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string lastSoftwareVersion {
            get {
                return this.lastSoftwareVersionField;
            }
            set {
                this.lastSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string currentSoftwareVersion {
            get {
                return this.currentSoftwareVersionField;
            }
            set {
                this.currentSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string currentLicenseSoftwareVersion {
            get {
                return this.currentLicenseSoftwareVersionField;
            }
            set {
                this.currentLicenseSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string counterSoftwareVersion {
            get {
                return this.counterSoftwareVersionField;
            }
            set {
                this.counterSoftwareVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadConfiguration", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadConfigurationRequest {
        
        /// <summary>
        /// Request root loadConfiguration, with the identifier at Order=50 and a bool element at
        /// Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// A bool element with no Specified flag, so it is always sent, as false when never
        /// assigned.
        /// </summary>
        private bool loadConfigDescriptionsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public bool loadConfigDescriptions {
            get {
                return this.loadConfigDescriptionsField;
            }
            set {
                this.loadConfigDescriptionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadConfigurationResponse {
        
        /// <summary>
        /// Configuration parameters in an unqualified configurationSet wrapper with one
        /// configurationParameter element each. A missing wrapper leaves this null; an empty one
        /// gives a zero-length array.
        /// </summary>
        private loadConfigurationResponseTypeConfigurationParameter[] configurationSetField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("configurationParameter", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadConfigurationResponseTypeConfigurationParameter[] configurationSet {
            get {
                return this.configurationSetField;
            }
            set {
                this.configurationSetField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeConfiguration", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeConfigurationRequest {
        
        /// <summary>
        /// Request root storeConfiguration, ordered identifier 50, dataFormatVersion 51,
        /// configurationSet 52. Its parameter class differs from the one loadConfigurationResponse
        /// returns.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as text at Order=51.
        /// </summary>
        private string dataFormatVersionField;
        
        /// <summary>
        /// Written as an unqualified configurationSet wrapper at Order=52; null writes no wrapper,
        /// and null entries are skipped.
        /// </summary>
        private storeConfigurationConfigurationSetConfigurationParameter[] configurationSetField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string dataFormatVersion {
            get {
                return this.dataFormatVersionField;
            }
            set {
                this.dataFormatVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, Order=52)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("configurationParameter", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeConfigurationConfigurationSetConfigurationParameter[] configurationSet {
            get {
                return this.configurationSetField;
            }
            set {
                this.configurationSetField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeConfigurationResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadFeatures", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadFeaturesRequest {
        
        /// <summary>
        /// Request root loadFeatures, with Order=50 on its only element.
        /// </summary>
        private System.DateTime timestampField;
        
        /// <summary>
        /// The only child element of this request.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadFeaturesResponse {
        
        /// <summary>
        /// The reply class has only the echoed identifier; any other content in the reply is
        /// skipped when reading.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadUsers", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadUsersRequest {
        
        /// <summary>
        /// Request root loadUsers: the identifier at Order=50, then a usernameList wrapper at
        /// Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written as an unqualified usernameList wrapper with one username element per string;
        /// null writes no wrapper.
        /// </summary>
        private string[] usernameListField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false, Order=51)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("username", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] usernameList {
            get {
                return this.usernameListField;
            }
            set {
                this.usernameListField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadUsersResponse {
        
        /// <summary>
        /// Users in an unqualified users wrapper of user elements. A missing wrapper leaves this
        /// null; an empty one gives a zero-length array.
        /// </summary>
        private loadUsersResponseTypeUsers[] usersField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("user", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadUsersResponseTypeUsers[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeUsers", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeUsersRequest {
        
        /// <summary>
        /// Request root storeUsers, carrying a users list and a usernameToDelete element. No Order
        /// is set, so the elements follow member discovery order.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Written as an unqualified users wrapper with one user element per entry; null writes no
        /// wrapper.
        /// </summary>
        private storeUsersUsersUser[] usersField;
        
        /// <summary>
        /// A single name sent as its own element; null leaves it out, independent of the users
        /// list.
        /// </summary>
        private string usernameToDeleteField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("user", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeUsersUsersUser[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string usernameToDelete {
            get {
                return this.usernameToDeleteField;
            }
            set {
                this.usernameToDeleteField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeUsersResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadTemplates", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadTemplatesRequest {
        
        /// <summary>
        /// Request root loadTemplates, with the identifier at Order=50 and typeDescription at
        /// Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the typeDescription element out of the request.
        /// </summary>
        private string typeDescriptionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string typeDescription {
            get {
                return this.typeDescriptionField;
            }
            set {
                this.typeDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadTemplatesResponse {
        
        /// <summary>
        /// Template blocks in an unqualified block wrapper with block children; the property and
        /// the wrapper share the name block.
        /// </summary>
        private loadTemplatesResponseTypeBlock[] blockField;
        
        /// <summary>
        /// An int attribute with no Specified flag, read as 0 when absent.
        /// </summary>
        private int localeMajorVersionField;
        
        /// <summary>
        /// Read as 0 when absent, like localeMajorVersion.
        /// </summary>
        private int localeMinorVersionField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("block", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadTemplatesResponseTypeBlock[] block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMajorVersion {
            get {
                return this.localeMajorVersionField;
            }
            set {
                this.localeMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMinorVersion {
            get {
                return this.localeMinorVersionField;
            }
            set {
                this.localeMinorVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class loadTemplatesResponseTypeBlock {
        
        /// <summary>
        /// One template block, all attributes. baseValueNum and baseValueDenom are separate uints,
        /// each gated by its own Specified flag, so a block may carry either, both or neither.
        /// unitListGroup and unitListIndex are strings that read null when absent.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// Reads 0 when absent; baseValueNumFieldSpecified tells that apart from a real 0.
        /// </summary>
        private uint baseValueNumField;
        
        /// <summary>
        /// When writing, baseValueNum is emitted only while this is true.
        /// </summary>
        private bool baseValueNumFieldSpecified;
        
        /// <summary>
        /// A uint, so negative values in a reply fail deserialization.
        /// </summary>
        private uint baseValueDenomField;
        
        /// <summary>
        /// False when the reply omitted baseValueDenom; the value then reads 0.
        /// </summary>
        private bool baseValueDenomFieldSpecified;

        /// <summary>
        /// Held as text even if the content is numeric.
        /// </summary>
        private string unitListGroupField;
        
        /// <summary>
        /// A string rather than a number, so an index such as 07 keeps its leading zero.
        /// </summary>
        private string unitListIndexField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint baseValueNum {
            get {
                // Check baseValueNumSpecified before using this value.
                return this.baseValueNumField;
            }
            set {
                this.baseValueNumField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseValueNumSpecified {
            get {
                return this.baseValueNumFieldSpecified;
            }
            set {
                this.baseValueNumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint baseValueDenom {
            get {
                // Check baseValueDenomSpecified before using this value; an absent attribute reads
                // 0.
                return this.baseValueDenomField;
            }
            set {
                this.baseValueDenomField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseValueDenomSpecified {
            get {
                return this.baseValueDenomFieldSpecified;
            }
            set {
                this.baseValueDenomFieldSpecified = value;
            }
        }

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string unitListGroup {
            get {
                return this.unitListGroupField;
            }
            set {
                this.unitListGroupField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string unitListIndex {
            get {
                return this.unitListIndexField;
            }
            set {
                this.unitListIndexField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("storeTemplates", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class storeTemplatesRequest {
        
        /// <summary>
        /// Request root storeTemplates. The identifier, typeDescription and block list are elements
        /// in discovery order; the two locale versions are always-written int attributes. Its block
        /// class differs from loadTemplatesResponseTypeBlock.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Sent as text; null leaves it out.
        /// </summary>
        private string typeDescriptionField;
        
        /// <summary>
        /// Written as an unqualified block wrapper with one block element per entry; null writes no
        /// wrapper.
        /// </summary>
        private storeTemplatesBlock[] blockField;
        
        /// <summary>
        /// Always written, as 0 when never assigned.
        /// </summary>
        private int localeMajorVersionField;
        
        /// <summary>
        /// Always written, as 0 when never assigned.
        /// </summary>
        private int localeMinorVersionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string typeDescription {
            get {
                return this.typeDescriptionField;
            }
            set {
                this.typeDescriptionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("block", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public storeTemplatesBlock[] block {
            get {
                return this.blockField;
            }
            set {
                this.blockField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMajorVersion {
            get {
                return this.localeMajorVersionField;
            }
            set {
                this.localeMajorVersionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public int localeMinorVersion {
            get {
                return this.localeMinorVersionField;
            }
            set {
                this.localeMinorVersionField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class storeTemplatesResponse {
        
        /// <summary>
        /// The reply holds only the echoed identifier.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadUnits", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadUnitsRequest {
        
        /// <summary>
        /// Request root loadUnits, with the identifier at Order=50 and a group element at Order=51.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// The group to load; null leaves the element out.
        /// </summary>
        private string groupField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadUnitsResponse {
        
        /// <summary>
        /// Unit groups in an unqualified unitListGroupList wrapper with unitListGroup children. A
        /// missing wrapper leaves this null.
        /// </summary>
        private loadUnitsResponseTypeUnitListGroup[] unitListGroupListField;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute("unitListGroup", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public loadUnitsResponseTypeUnitListGroup[] unitListGroupList {
            get {
                return this.unitListGroupListField;
            }
            set {
                this.unitListGroupListField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class loadUnitsResponseTypeUnitListGroup {
        
        /// <summary>
        /// One unit group: a name attribute and its items. The items have no wrapper: XmlElement on
        /// an array makes each item a direct unitListItem child of the group. Adding XmlArray here
        /// would change the wire shape.
        /// </summary>
        private string nameField;
        
        /// <summary>
        /// With no wrapper, a group with zero items and a group whose items are missing look the
        /// same in the XML.
        /// </summary>
        private loadUnitsResponseTypeUnitListGroupUnitListItem[] unitListItemField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="normalizedString")]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("unitListItem", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loadUnitsResponseTypeUnitListGroupUnitListItem[] unitListItem {
            get {
                // Null when the group has no unitListItem children.
                return this.unitListItemField;
            }
            set {
                this.unitListItemField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class loadUnitsResponseTypeUnitListGroupUnitListItem {
        
        /// <summary>
        /// One unit within a group. Unlike the template block, the values here are child elements
        /// rather than attributes. baseValueNum and baseValueDenom are each gated by a Specified
        /// flag; unitName and valueOffset are strings.
        /// </summary>
        private string unitNameField;
        
        /// <summary>
        /// A uint element written only while baseValueNumFieldSpecified is true.
        /// </summary>
        private uint baseValueNumField;
        
        /// <summary>
        /// Set on reading when the baseValueNum element is present.
        /// </summary>
        private bool baseValueNumFieldSpecified;
        
        /// <summary>
        /// A uint element written only while baseValueDenomFieldSpecified is true.
        /// </summary>
        private uint baseValueDenomField;
        
        /// <summary>
        /// False when the element was absent; baseValueDenom then reads 0.
        /// </summary>
        private bool baseValueDenomFieldSpecified;
        
        /// <summary>
        /// Kept as text rather than a number, so parsing is up to the caller.
        /// </summary>
        private string valueOffsetField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public uint baseValueNum {
            get {
                // Check baseValueNumSpecified before using this value.
                return this.baseValueNumField;
            }
            set {
                this.baseValueNumField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseValueNumSpecified {
            get {
                return this.baseValueNumFieldSpecified;
            }
            set {
                this.baseValueNumFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public uint baseValueDenom {
            get {
                return this.baseValueDenomField;
            }
            set {
                this.baseValueDenomField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool baseValueDenomSpecified {
            get {
                return this.baseValueDenomFieldSpecified;
            }
            set {
                this.baseValueDenomFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string valueOffset {
            get {
                return this.valueOffsetField;
            }
            set {
                this.valueOffsetField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("loadMachineStructure", Namespace="http://device-services.example/2023/09/19/synergia/", IsNullable=false)]
    public partial class loadMachineStructureRequest {
        
        /// <summary>
        /// Request root loadMachineStructure, naming a machine and an optional result limit. No
        /// Order is set, so the elements follow member discovery order.
        /// </summary>
        private System.DateTime timestampField;
        
        private string deviceHWIdentifierField;
        
        /// <summary>
        /// Null leaves the machineId element out.
        /// </summary>
        private string machineIdField;
        
        /// <summary>
        /// An int element written only while searchResultLimitFieldSpecified is true.
        /// </summary>
        private int searchResultLimitField;
        
        /// <summary>
        /// Leaving this false sends no limit, even if searchResultLimit was assigned.
        /// </summary>
        private bool searchResultLimitFieldSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public string machineId {
            get {
                return this.machineIdField;
            }
            set {
                this.machineIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute()]
        public int searchResultLimit {
            get {
                // Returns 0 until assigned; whether it is sent depends on
                // searchResultLimitSpecified.
                return this.searchResultLimitField;
            }
            set {
                this.searchResultLimitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool searchResultLimitSpecified {
            get {
                return this.searchResultLimitFieldSpecified;
            }
            set {
                this.searchResultLimitFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://device-services.example/2023/09/19/synergia/")]
    public partial class loadMachineStructureResponse {
        
        /// <summary>
        /// The machine structure reply: a machineStructure element, an optional searchResultSize
        /// attribute and the echoed identifier.
        /// </summary>
        private loadMachineStructureResponseTypeMachineStructure machineStructureField;
        
        /// <summary>
        /// A uint attribute; it reads 0 when absent, so check searchResultSizeFieldSpecified.
        /// </summary>
        private uint searchResultSizeField;
        
        /// <summary>
        /// Set on reading when searchResultSize is present.
        /// </summary>
        private bool searchResultSizeFieldSpecified;
        
        /// <summary>
        /// The identifier echoed back as an unqualified element.
        /// </summary>
        private string deviceHWIdentifierField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public loadMachineStructureResponseTypeMachineStructure machineStructure {
            get {
                // Null when the reply has no machineStructure element.
                return this.machineStructureField;
            }
            set {
                this.machineStructureField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public uint searchResultSize {
            get {
                return this.searchResultSizeField;
            }
            set {
                this.searchResultSizeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool searchResultSizeSpecified {
            get {
                return this.searchResultSizeFieldSpecified;
            }
            set {
                this.searchResultSizeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="normalizedString")]
        public string deviceHWIdentifier {
            get {
                return this.deviceHWIdentifierField;
            }
            set {
                this.deviceHWIdentifierField = value;
            }
        }
    }
    
    /// <summary>
    /// Client proxy for the smartcheck contract, built on ClientBase. Each operation has four
    /// members: an explicit interface method that forwards to base.Channel, a blocking wrapper that
    /// unwraps the reply body, and the matching task pair. ClientBase creates the channel when
    /// Channel is first used. After a communication failure the channel can enter the Faulted
    /// state, after which this instance should be aborted and replaced rather than reused.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class smartcheckClient : global::System.ServiceModel.ClientBase<smartcheck>, smartcheck {
        
        /// <summary>
        /// Reads the endpoint for the smartcheck contract from the application's configuration; no
        /// address or binding is given in code.
        /// </summary>
        public smartcheckClient() {
        }
        
        /// <summary>
        /// Uses the configuration endpoint with this name; construction fails if no such endpoint
        /// is configured.
        /// </summary>
        public smartcheckClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviours from the named configuration endpoint but sends to
        /// remoteAddress instead of the configured address.
        /// </summary>
        public smartcheckClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but the address comes as an EndpointAddress, which can also
        /// carry identity and headers.
        /// </summary>
        public smartcheckClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the client from a binding and address in code, with no configuration file needed.
        /// </summary>
        public smartcheckClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Explicit implementation of the contract method; EditorBrowsable Advanced hides it from
        /// normal code completion. It sends the whole authenticateRequest wrapper through the
        /// channel and returns the whole reply wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        authenticateResponse1 smartcheck.authenticate(authenticateRequest request) {
            return base.Channel.authenticate(request);
        }
        
        /// <summary>
        /// Blocking call that lets callers pass the bare authenticate body. It builds an
        /// authenticateRequest, sets its authenticate member, sends it and returns only the
        /// authenticateResponse member of the reply wrapper.
        /// </summary>
        public authenticateResponse authenticate(authenticate authenticate1) {
            authenticateRequest inValue = new authenticateRequest();
            inValue.authenticate = authenticate1;
            // The cast to smartcheck is needed because the explicit implementation above is only
            // reachable through the interface type; calling authenticate on this directly would
            // bind to this public overload instead.
            return ((smartcheck)(this)).authenticate(inValue).authenticateResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<authenticateResponse1> smartcheck.authenticateAsync(authenticateRequest request) {
            // Returns the channel's task unchanged; the request is sent when the channel starts
            // it.
            return base.Channel.authenticateAsync(request);
        }
        
        /// <summary>
        /// Unlike the blocking form, this returns a task of the whole authenticateResponse1
        /// wrapper, so callers read its authenticateResponse member after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<authenticateResponse1> authenticateAsync(authenticate authenticate) {
            authenticateRequest inValue = new authenticateRequest();
            inValue.authenticate = authenticate;
            return ((smartcheck)(this)).authenticateAsync(inValue);
        }
        
        /// <summary>
        /// Sends the changePasswordRequest wrapper through the channel as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changePasswordResponse1 smartcheck.changePassword(changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        /// <summary>
        /// Wraps the changePassword body in a changePasswordRequest and returns the
        /// changePasswordResponse member of the reply, which holds the license array.
        /// </summary>
        public changePasswordResponse changePassword(changePassword changePassword1) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.changePassword = changePassword1;
            return ((smartcheck)(this)).changePassword(inValue).changePasswordResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changePasswordResponse1> smartcheck.changePasswordAsync(changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        /// <summary>
        /// Returns a task of the changePasswordResponse1 wrapper, not the unwrapped body.
        /// </summary>
        public global::System.Threading.Tasks.Task<changePasswordResponse1> changePasswordAsync(changePassword changePassword) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.changePassword = changePassword;
            return ((smartcheck)(this)).changePasswordAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the changeDeviceNameRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDeviceNameResponse1 smartcheck.changeDeviceName(changeDeviceNameRequest request) {
            return base.Channel.changeDeviceName(request);
        }
        
        /// <summary>
        /// Wraps the body, sends it and returns the changeDeviceNameResponse member, whose only
        /// content is the echoed identifier.
        /// </summary>
        public changeDeviceNameResponse changeDeviceName(changeDeviceName changeDeviceName1) {
            changeDeviceNameRequest inValue = new changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName1;
            return ((smartcheck)(this)).changeDeviceName(inValue).changeDeviceNameResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeDeviceNameResponse1> smartcheck.changeDeviceNameAsync(changeDeviceNameRequest request) {
            return base.Channel.changeDeviceNameAsync(request);
        }
        
        /// <summary>
        /// The task's result is the reply wrapper; read changeDeviceNameResponse from it.
        /// </summary>
        public global::System.Threading.Tasks.Task<changeDeviceNameResponse1> changeDeviceNameAsync(changeDeviceName changeDeviceName) {
            changeDeviceNameRequest inValue = new changeDeviceNameRequest();
            inValue.changeDeviceName = changeDeviceName;
            return ((smartcheck)(this)).changeDeviceNameAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the changeDeviceSecurityRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDeviceSecurityResponse1 smartcheck.changeDeviceSecurity(changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurity(request);
        }
        
        /// <summary>
        /// Wraps the username and password body, sends it and returns the unwrapped
        /// changeDeviceSecurityResponse.
        /// </summary>
        public changeDeviceSecurityResponse changeDeviceSecurity(changeDeviceSecurity changeDeviceSecurity1) {
            changeDeviceSecurityRequest inValue = new changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity1;
            return ((smartcheck)(this)).changeDeviceSecurity(inValue).changeDeviceSecurityResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeDeviceSecurityResponse1> smartcheck.changeDeviceSecurityAsync(changeDeviceSecurityRequest request) {
            return base.Channel.changeDeviceSecurityAsync(request);
        }
        
        /// <summary>
        /// Task form; its result is the changeDeviceSecurityResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<changeDeviceSecurityResponse1> changeDeviceSecurityAsync(changeDeviceSecurity changeDeviceSecurity) {
            changeDeviceSecurityRequest inValue = new changeDeviceSecurityRequest();
            inValue.changeDeviceSecurity = changeDeviceSecurity;
            return ((smartcheck)(this)).changeDeviceSecurityAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the changeSmartWebSettingsRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changeSmartWebSettingsResponse1 smartcheck.changeSmartWebSettings(changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettings(request);
        }
        
        /// <summary>
        /// Wraps the body, sends it and returns the unwrapped changeSmartWebSettingsResponse.
        /// </summary>
        public changeSmartWebSettingsResponse changeSmartWebSettings(changeSmartWebSettings changeSmartWebSettings1) {
            changeSmartWebSettingsRequest inValue = new changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings1;
            return ((smartcheck)(this)).changeSmartWebSettings(inValue).changeSmartWebSettingsResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeSmartWebSettingsResponse1> smartcheck.changeSmartWebSettingsAsync(changeSmartWebSettingsRequest request) {
            return base.Channel.changeSmartWebSettingsAsync(request);
        }
        
        /// <summary>
        /// Task form; its result still needs its changeSmartWebSettingsResponse member read out.
        /// </summary>
        public global::System.Threading.Tasks.Task<changeSmartWebSettingsResponse1> changeSmartWebSettingsAsync(changeSmartWebSettings changeSmartWebSettings) {
            changeSmartWebSettingsRequest inValue = new changeSmartWebSettingsRequest();
            inValue.changeSmartWebSettings = changeSmartWebSettings;
            return ((smartcheck)(this)).changeSmartWebSettingsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the changeDeviceSettingsRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changeDeviceSettingsResponse1 smartcheck.changeDeviceSettings(changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettings(request);
        }
        
        /// <summary>
        /// Wraps the body carrying SD_Config_sK, sends it and returns the unwrapped
        /// changeDeviceSettingsResponse.
        /// </summary>
        public changeDeviceSettingsResponse changeDeviceSettings(changeDeviceSettings changeDeviceSettings1) {
            changeDeviceSettingsRequest inValue = new changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings1;
            return ((smartcheck)(this)).changeDeviceSettings(inValue).changeDeviceSettingsResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeDeviceSettingsResponse1> smartcheck.changeDeviceSettingsAsync(changeDeviceSettingsRequest request) {
            return base.Channel.changeDeviceSettingsAsync(request);
        }
        
        /// <summary>
        /// Task form returning the changeDeviceSettingsResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<changeDeviceSettingsResponse1> changeDeviceSettingsAsync(changeDeviceSettings changeDeviceSettings) {
            changeDeviceSettingsRequest inValue = new changeDeviceSettingsRequest();
            inValue.changeDeviceSettings = changeDeviceSettings;
            return ((smartcheck)(this)).changeDeviceSettingsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the systemInfoRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        systemInfoResponse1 smartcheck.systemInfo(systemInfoRequest request) {
            return base.Channel.systemInfo(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the systemInfoResponse member, whose device element holds
        /// type, version and sync details.
        /// </summary>
        public systemInfoResponse systemInfo(systemInfo systemInfo1) {
            systemInfoRequest inValue = new systemInfoRequest();
            inValue.systemInfo = systemInfo1;
            return ((smartcheck)(this)).systemInfo(inValue).systemInfoResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<systemInfoResponse1> smartcheck.systemInfoAsync(systemInfoRequest request) {
            return base.Channel.systemInfoAsync(request);
        }
        
        /// <summary>
        /// Task form; read systemInfoResponse from the awaited wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<systemInfoResponse1> systemInfoAsync(systemInfo systemInfo) {
            systemInfoRequest inValue = new systemInfoRequest();
            inValue.systemInfo = systemInfo;
            return ((smartcheck)(this)).systemInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadUserListRequest wrapper; here the reply wrapper class is named
        /// loadUserListResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUserListResponse smartcheck.loadUserList(loadUserListRequest request) {
            return base.Channel.loadUserList(request);
        }
        
        /// <summary>
        /// Returns a string array taken from the reply wrapper's loadUserListResponse1 member
        /// rather than a reply class; null arrives here whenever that member is null.
        /// </summary>
        public string[] loadUserList(loadUserList loadUserList1) {
            loadUserListRequest inValue = new loadUserListRequest();
            inValue.loadUserList = loadUserList1;
            return ((smartcheck)(this)).loadUserList(inValue).loadUserListResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadUserListResponse> smartcheck.loadUserListAsync(loadUserListRequest request) {
            return base.Channel.loadUserListAsync(request);
        }
        
        /// <summary>
        /// Task form; its result is the loadUserListResponse wrapper, whose loadUserListResponse1
        /// member holds the array.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadUserListResponse> loadUserListAsync(loadUserList loadUserList) {
            loadUserListRequest inValue = new loadUserListRequest();
            inValue.loadUserList = loadUserList;
            return ((smartcheck)(this)).loadUserListAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the deleteDataRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDataResponse1 smartcheck.deleteData(deleteDataRequest request) {
            return base.Channel.deleteData(request);
        }
        
        /// <summary>
        /// Wraps the deleteData body with its erasure selection and returns the unwrapped
        /// deleteDataResponse.
        /// </summary>
        public deleteDataResponse deleteData(deleteData deleteData1) {
            deleteDataRequest inValue = new deleteDataRequest();
            inValue.deleteData = deleteData1;
            return ((smartcheck)(this)).deleteData(inValue).deleteDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteDataResponse1> smartcheck.deleteDataAsync(deleteDataRequest request) {
            return base.Channel.deleteDataAsync(request);
        }
        
        /// <summary>
        /// Task form returning the deleteDataResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteDataResponse1> deleteDataAsync(deleteData deleteData) {
            deleteDataRequest inValue = new deleteDataRequest();
            inValue.deleteData = deleteData;
            return ((smartcheck)(this)).deleteDataAsync(inValue);
        }
        
        /// <summary>
        /// The contract method is named unitConvertRequest; its wrapper types are
        /// unitConvertRequestRequest and unitConvertRequestResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        unitConvertRequestResponse smartcheck.unitConvertRequest(unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequest(request);
        }
        
        /// <summary>
        /// Wraps a unitConvertRequest body and returns the unitConvertResponse member, whose
        /// UnitConvertResult holds the converted value or error code.
        /// </summary>
        public unitConvertResponse unitConvertRequest(unitConvertRequest unitConvertRequest1) {
            unitConvertRequestRequest inValue = new unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest1;
            return ((smartcheck)(this)).unitConvertRequest(inValue).unitConvertResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<unitConvertRequestResponse> smartcheck.unitConvertRequestAsync(unitConvertRequestRequest request) {
            return base.Channel.unitConvertRequestAsync(request);
        }
        
        /// <summary>
        /// Task form; read unitConvertResponse from the awaited wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<unitConvertRequestResponse> unitConvertRequestAsync(unitConvertRequest unitConvertRequest) {
            unitConvertRequestRequest inValue = new unitConvertRequestRequest();
            inValue.unitConvertRequest = unitConvertRequest;
            return ((smartcheck)(this)).unitConvertRequestAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the systemTimeRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        systemTimeResponse1 smartcheck.systemTime(systemTimeRequest request) {
            return base.Channel.systemTime(request);
        }
        
        /// <summary>
        /// Wraps the body with its time zone and returns the unwrapped systemTimeResponse.
        /// </summary>
        public systemTimeResponse systemTime(systemTime systemTime1) {
            systemTimeRequest inValue = new systemTimeRequest();
            inValue.systemTime = systemTime1;
            return ((smartcheck)(this)).systemTime(inValue).systemTimeResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<systemTimeResponse1> smartcheck.systemTimeAsync(systemTimeRequest request) {
            return base.Channel.systemTimeAsync(request);
        }
        
        /// <summary>
        /// Task form returning the systemTimeResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<systemTimeResponse1> systemTimeAsync(systemTime systemTime) {
            systemTimeRequest inValue = new systemTimeRequest();
            inValue.systemTime = systemTime;
            return ((smartcheck)(this)).systemTimeAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the showLicensesRequest wrapper; its reply wrapper type showLicensesResponse is
        /// also used by addLicenses and deleteLicenses.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        showLicensesResponse smartcheck.showLicenses(showLicensesRequest request) {
            return base.Channel.showLicenses(request);
        }
        
        /// <summary>
        /// Returns the licensesResponse member of the reply, the same body type that addLicenses
        /// and deleteLicenses return.
        /// </summary>
        public licensesResponse showLicenses(showLicenses showLicenses1) {
            showLicensesRequest inValue = new showLicensesRequest();
            inValue.showLicenses = showLicenses1;
            return ((smartcheck)(this)).showLicenses(inValue).licensesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<showLicensesResponse> smartcheck.showLicensesAsync(showLicensesRequest request) {
            return base.Channel.showLicensesAsync(request);
        }
        
        /// <summary>
        /// Task form; read licensesResponse from the awaited showLicensesResponse.
        /// </summary>
        public global::System.Threading.Tasks.Task<showLicensesResponse> showLicensesAsync(showLicenses showLicenses) {
            showLicensesRequest inValue = new showLicensesRequest();
            inValue.showLicenses = showLicenses;
            return ((smartcheck)(this)).showLicensesAsync(inValue);
        }
        
        /// <summary>
        /// Takes an addLicensesRequest but returns the shared showLicensesResponse wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        showLicensesResponse smartcheck.addLicenses(addLicensesRequest request) {
            return base.Channel.addLicenses(request);
        }
        
        /// <summary>
        /// Wraps the addLicenses body and returns the licensesResponse member of the reply, so one
        /// caller routine can handle the replies of all three license operations.
        /// </summary>
        public licensesResponse addLicenses(addLicenses addLicenses1) {
            addLicensesRequest inValue = new addLicensesRequest();
            inValue.addLicenses = addLicenses1;
            return ((smartcheck)(this)).addLicenses(inValue).licensesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<showLicensesResponse> smartcheck.addLicensesAsync(addLicensesRequest request) {
            return base.Channel.addLicensesAsync(request);
        }
        
        /// <summary>
        /// Task form; its result is the shared showLicensesResponse wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<showLicensesResponse> addLicensesAsync(addLicenses addLicenses) {
            addLicensesRequest inValue = new addLicensesRequest();
            inValue.addLicenses = addLicenses;
            return ((smartcheck)(this)).addLicensesAsync(inValue);
        }
        
        /// <summary>
        /// Takes a deleteLicensesRequest and returns the shared showLicensesResponse wrapper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        showLicensesResponse smartcheck.deleteLicenses(deleteLicensesRequest request) {
            return base.Channel.deleteLicenses(request);
        }
        
        /// <summary>
        /// Wraps the deleteLicenses body and returns the licensesResponse member of the reply.
        /// </summary>
        public licensesResponse deleteLicenses(deleteLicenses deleteLicenses1) {
            deleteLicensesRequest inValue = new deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses1;
            return ((smartcheck)(this)).deleteLicenses(inValue).licensesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<showLicensesResponse> smartcheck.deleteLicensesAsync(deleteLicensesRequest request) {
            return base.Channel.deleteLicensesAsync(request);
        }
        
        /// <summary>
        /// Task form returning the shared showLicensesResponse wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<showLicensesResponse> deleteLicensesAsync(deleteLicenses deleteLicenses) {
            deleteLicensesRequest inValue = new deleteLicensesRequest();
            inValue.deleteLicenses = deleteLicenses;
            return ((smartcheck)(this)).deleteLicensesAsync(inValue);
        }
        
        /// <summary>
        /// The request wrapper here is timeZoneInfoRequest1, since timeZoneInfoRequest is already
        /// the body class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        timeZoneInfoResponse smartcheck.timeZoneInfo(timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfo(request);
        }
        
        /// <summary>
        /// Sets the wrapper's timeZoneInfoRequest member and returns the string array from the
        /// reply's timeZoneInfoResponse1 member.
        /// </summary>
        public string[] timeZoneInfo(timeZoneInfoRequest timeZoneInfoRequest) {
            timeZoneInfoRequest1 inValue = new timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            return ((smartcheck)(this)).timeZoneInfo(inValue).timeZoneInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<timeZoneInfoResponse> smartcheck.timeZoneInfoAsync(timeZoneInfoRequest1 request) {
            return base.Channel.timeZoneInfoAsync(request);
        }
        
        /// <summary>
        /// Task form; its result is the timeZoneInfoResponse wrapper, not the array.
        /// </summary>
        public global::System.Threading.Tasks.Task<timeZoneInfoResponse> timeZoneInfoAsync(timeZoneInfoRequest timeZoneInfoRequest) {
            timeZoneInfoRequest1 inValue = new timeZoneInfoRequest1();
            inValue.timeZoneInfoRequest = timeZoneInfoRequest;
            return ((smartcheck)(this)).timeZoneInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the liveViewDataRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        liveViewDataResponse smartcheck.liveViewData(liveViewDataRequest request) {
            return base.Channel.liveViewData(request);
        }
        
        /// <summary>
        /// Returns the LiveViewDataType array held in the reply's liveViewDataResponse1 member.
        /// </summary>
        public LiveViewDataType[] liveViewData(liveViewData liveViewData1) {
            liveViewDataRequest inValue = new liveViewDataRequest();
            inValue.liveViewData = liveViewData1;
            return ((smartcheck)(this)).liveViewData(inValue).liveViewDataResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<liveViewDataResponse> smartcheck.liveViewDataAsync(liveViewDataRequest request) {
            return base.Channel.liveViewDataAsync(request);
        }
        
        /// <summary>
        /// Task form; read liveViewDataResponse1 from the awaited wrapper to get the array.
        /// </summary>
        public global::System.Threading.Tasks.Task<liveViewDataResponse> liveViewDataAsync(liveViewData liveViewData) {
            liveViewDataRequest inValue = new liveViewDataRequest();
            inValue.liveViewData = liveViewData;
            return ((smartcheck)(this)).liveViewDataAsync(inValue);
        }
        
        /// <summary>
        /// Wrapper types here carry a 1 suffix, because taskSchedulerInfoRequest and
        /// taskSchedulerInfoResponse are the body classes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        taskSchedulerInfoResponse1 smartcheck.taskSchedulerInfo(taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfo(request);
        }
        
        /// <summary>
        /// Sends a body that has no timestamp or identifier, and returns the unwrapped
        /// taskSchedulerInfoResponse.
        /// </summary>
        public taskSchedulerInfoResponse taskSchedulerInfo(taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            taskSchedulerInfoRequest1 inValue = new taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            return ((smartcheck)(this)).taskSchedulerInfo(inValue).taskSchedulerInfoResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<taskSchedulerInfoResponse1> smartcheck.taskSchedulerInfoAsync(taskSchedulerInfoRequest1 request) {
            return base.Channel.taskSchedulerInfoAsync(request);
        }
        
        /// <summary>
        /// Task form returning the taskSchedulerInfoResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<taskSchedulerInfoResponse1> taskSchedulerInfoAsync(taskSchedulerInfoRequest taskSchedulerInfoRequest) {
            taskSchedulerInfoRequest1 inValue = new taskSchedulerInfoRequest1();
            inValue.taskSchedulerInfoRequest = taskSchedulerInfoRequest;
            return ((smartcheck)(this)).taskSchedulerInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the liveCharacteristicValueRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        liveCharacteristicValueResponse smartcheck.liveCharacteristicValue(liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValue(request);
        }
        
        /// <summary>
        /// Returns the LiveCharacteristicValueDataType array from the reply's
        /// liveCharacteristicValueResponse1 member.
        /// </summary>
        public LiveCharacteristicValueDataType[] liveCharacteristicValue(liveCharacteristicValue liveCharacteristicValue1) {
            liveCharacteristicValueRequest inValue = new liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue1;
            return ((smartcheck)(this)).liveCharacteristicValue(inValue).liveCharacteristicValueResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<liveCharacteristicValueResponse> smartcheck.liveCharacteristicValueAsync(liveCharacteristicValueRequest request) {
            return base.Channel.liveCharacteristicValueAsync(request);
        }
        
        /// <summary>
        /// Task form; the array sits in the wrapper's liveCharacteristicValueResponse1 member.
        /// </summary>
        public global::System.Threading.Tasks.Task<liveCharacteristicValueResponse> liveCharacteristicValueAsync(liveCharacteristicValue liveCharacteristicValue) {
            liveCharacteristicValueRequest inValue = new liveCharacteristicValueRequest();
            inValue.liveCharacteristicValue = liveCharacteristicValue;
            return ((smartcheck)(this)).liveCharacteristicValueAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the liveOutputValueRequest wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        liveOutputValueResponse smartcheck.liveOutputValue(liveOutputValueRequest request) {
            return base.Channel.liveOutputValue(request);
        }
        
        /// <summary>
        /// Returns the LiveOutputValueDataType array from the reply's liveOutputValueResponse1
        /// member.
        /// </summary>
        public LiveOutputValueDataType[] liveOutputValue(liveOutputValue liveOutputValue1) {
            liveOutputValueRequest inValue = new liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue1;
            return ((smartcheck)(this)).liveOutputValue(inValue).liveOutputValueResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<liveOutputValueResponse> smartcheck.liveOutputValueAsync(liveOutputValueRequest request) {
            return base.Channel.liveOutputValueAsync(request);
        }
        
        /// <summary>
        /// Task form; read liveOutputValueResponse1 after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<liveOutputValueResponse> liveOutputValueAsync(liveOutputValue liveOutputValue) {
            liveOutputValueRequest inValue = new liveOutputValueRequest();
            inValue.liveOutputValue = liveOutputValue;
            return ((smartcheck)(this)).liveOutputValueAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadSignalRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadSignalResponse1 smartcheck.loadSignal(loadSignalRequest1 request) {
            return base.Channel.loadSignal(request);
        }
        
        /// <summary>
        /// Wraps the body under the member loadSignalRequest and returns the reply's
        /// loadSignalResponse member.
        /// </summary>
        public loadSignalResponse loadSignal(loadSignalRequest loadSignalRequest) {
            loadSignalRequest1 inValue = new loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((smartcheck)(this)).loadSignal(inValue).loadSignalResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadSignalResponse1> smartcheck.loadSignalAsync(loadSignalRequest1 request) {
            return base.Channel.loadSignalAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadSignalResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadSignalResponse1> loadSignalAsync(loadSignalRequest loadSignalRequest) {
            loadSignalRequest1 inValue = new loadSignalRequest1();
            inValue.loadSignalRequest = loadSignalRequest;
            return ((smartcheck)(this)).loadSignalAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadTimeSignalRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTimeSignalResponse1 smartcheck.loadTimeSignal(loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignal(request);
        }
        
        /// <summary>
        /// Wraps the body carrying machineId and returns the unwrapped loadTimeSignalResponse.
        /// </summary>
        public loadTimeSignalResponse loadTimeSignal(loadTimeSignalRequest loadTimeSignalRequest) {
            loadTimeSignalRequest1 inValue = new loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            return ((smartcheck)(this)).loadTimeSignal(inValue).loadTimeSignalResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadTimeSignalResponse1> smartcheck.loadTimeSignalAsync(loadTimeSignalRequest1 request) {
            return base.Channel.loadTimeSignalAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadTimeSignalResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadTimeSignalResponse1> loadTimeSignalAsync(loadTimeSignalRequest loadTimeSignalRequest) {
            loadTimeSignalRequest1 inValue = new loadTimeSignalRequest1();
            inValue.loadTimeSignalRequest = loadTimeSignalRequest;
            return ((smartcheck)(this)).loadTimeSignalAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadClassificationMatricesRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadClassificationMatricesResponse smartcheck.loadClassificationMatrices(loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatrices(request);
        }
        
        /// <summary>
        /// Returns the ClassificationDataType array from the reply's
        /// loadClassificationMatricesResponse1 member.
        /// </summary>
        public ClassificationDataType[] loadClassificationMatrices(loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            loadClassificationMatricesRequest1 inValue = new loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            return ((smartcheck)(this)).loadClassificationMatrices(inValue).loadClassificationMatricesResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadClassificationMatricesResponse> smartcheck.loadClassificationMatricesAsync(loadClassificationMatricesRequest1 request) {
            return base.Channel.loadClassificationMatricesAsync(request);
        }
        
        /// <summary>
        /// Task form; its result is the wrapper holding the array.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadClassificationMatricesResponse> loadClassificationMatricesAsync(loadClassificationMatricesRequest loadClassificationMatricesRequest) {
            loadClassificationMatricesRequest1 inValue = new loadClassificationMatricesRequest1();
            inValue.loadClassificationMatricesRequest = loadClassificationMatricesRequest;
            return ((smartcheck)(this)).loadClassificationMatricesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadTrendRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTrendResponse1 smartcheck.loadTrend(loadTrendRequest1 request) {
            return base.Channel.loadTrend(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the unwrapped loadTrendResponse.
        /// </summary>
        public loadTrendResponse loadTrend(loadTrendRequest loadTrendRequest) {
            loadTrendRequest1 inValue = new loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((smartcheck)(this)).loadTrend(inValue).loadTrendResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadTrendResponse1> smartcheck.loadTrendAsync(loadTrendRequest1 request) {
            return base.Channel.loadTrendAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadTrendResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadTrendResponse1> loadTrendAsync(loadTrendRequest loadTrendRequest) {
            loadTrendRequest1 inValue = new loadTrendRequest1();
            inValue.loadTrendRequest = loadTrendRequest;
            return ((smartcheck)(this)).loadTrendAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadAlarmValuesRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadAlarmValuesResponse1 smartcheck.loadAlarmValues(loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValues(request);
        }
        
        /// <summary>
        /// Returns the loadAlarmValuesResponse member, with its processing data and locale
        /// versions.
        /// </summary>
        public loadAlarmValuesResponse loadAlarmValues(loadAlarmValuesRequest loadAlarmValuesRequest) {
            loadAlarmValuesRequest1 inValue = new loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((smartcheck)(this)).loadAlarmValues(inValue).loadAlarmValuesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadAlarmValuesResponse1> smartcheck.loadAlarmValuesAsync(loadAlarmValuesRequest1 request) {
            return base.Channel.loadAlarmValuesAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadAlarmValuesResponse from the awaited wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadAlarmValuesResponse1> loadAlarmValuesAsync(loadAlarmValuesRequest loadAlarmValuesRequest) {
            loadAlarmValuesRequest1 inValue = new loadAlarmValuesRequest1();
            inValue.loadAlarmValuesRequest = loadAlarmValuesRequest;
            return ((smartcheck)(this)).loadAlarmValuesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the resetAlarmStatusRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        resetAlarmStatusResponse1 smartcheck.resetAlarmStatus(resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatus(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the unwrapped resetAlarmStatusResponse.
        /// </summary>
        public resetAlarmStatusResponse resetAlarmStatus(resetAlarmStatusRequest resetAlarmStatusRequest) {
            resetAlarmStatusRequest1 inValue = new resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((smartcheck)(this)).resetAlarmStatus(inValue).resetAlarmStatusResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<resetAlarmStatusResponse1> smartcheck.resetAlarmStatusAsync(resetAlarmStatusRequest1 request) {
            return base.Channel.resetAlarmStatusAsync(request);
        }
        
        /// <summary>
        /// Task form returning the resetAlarmStatusResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<resetAlarmStatusResponse1> resetAlarmStatusAsync(resetAlarmStatusRequest resetAlarmStatusRequest) {
            resetAlarmStatusRequest1 inValue = new resetAlarmStatusRequest1();
            inValue.resetAlarmStatusRequest = resetAlarmStatusRequest;
            return ((smartcheck)(this)).resetAlarmStatusAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the startLearningModeRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        startLearningModeResponse1 smartcheck.startLearningMode(startLearningModeRequest1 request) {
            return base.Channel.startLearningMode(request);
        }
        
        /// <summary>
        /// Wraps the body with its taskName and returns the unwrapped startLearningModeResponse.
        /// </summary>
        public startLearningModeResponse startLearningMode(startLearningModeRequest startLearningModeRequest) {
            startLearningModeRequest1 inValue = new startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((smartcheck)(this)).startLearningMode(inValue).startLearningModeResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<startLearningModeResponse1> smartcheck.startLearningModeAsync(startLearningModeRequest1 request) {
            return base.Channel.startLearningModeAsync(request);
        }
        
        /// <summary>
        /// Task form; read startLearningModeResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<startLearningModeResponse1> startLearningModeAsync(startLearningModeRequest startLearningModeRequest) {
            startLearningModeRequest1 inValue = new startLearningModeRequest1();
            inValue.startLearningModeRequest = startLearningModeRequest;
            return ((smartcheck)(this)).startLearningModeAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the interruptMeasurementRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        interruptMeasurementResponse1 smartcheck.interruptMeasurement(interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurement(request);
        }
        
        /// <summary>
        /// Wraps the body with its taskName and returns the unwrapped interruptMeasurementResponse.
        /// </summary>
        public interruptMeasurementResponse interruptMeasurement(interruptMeasurementRequest interruptMeasurementRequest) {
            interruptMeasurementRequest1 inValue = new interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((smartcheck)(this)).interruptMeasurement(inValue).interruptMeasurementResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<interruptMeasurementResponse1> smartcheck.interruptMeasurementAsync(interruptMeasurementRequest1 request) {
            return base.Channel.interruptMeasurementAsync(request);
        }
        
        /// <summary>
        /// Task form returning the interruptMeasurementResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<interruptMeasurementResponse1> interruptMeasurementAsync(interruptMeasurementRequest interruptMeasurementRequest) {
            interruptMeasurementRequest1 inValue = new interruptMeasurementRequest1();
            inValue.interruptMeasurementRequest = interruptMeasurementRequest;
            return ((smartcheck)(this)).interruptMeasurementAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the testExternalDeviceConnectionRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        testExternalDeviceConnectionResponse1 smartcheck.testExternalDeviceConnection(testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnection(request);
        }
        
        /// <summary>
        /// Wraps the port list and optional output selection, then returns the unwrapped
        /// testExternalDeviceConnectionResponse.
        /// </summary>
        public testExternalDeviceConnectionResponse testExternalDeviceConnection(testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            testExternalDeviceConnectionRequest1 inValue = new testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((smartcheck)(this)).testExternalDeviceConnection(inValue).testExternalDeviceConnectionResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> smartcheck.testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest1 request) {
            return base.Channel.testExternalDeviceConnectionAsync(request);
        }
        
        /// <summary>
        /// Task form; read testExternalDeviceConnectionResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<testExternalDeviceConnectionResponse1> testExternalDeviceConnectionAsync(testExternalDeviceConnectionRequest testExternalDeviceConnectionRequest) {
            testExternalDeviceConnectionRequest1 inValue = new testExternalDeviceConnectionRequest1();
            inValue.testExternalDeviceConnectionRequest = testExternalDeviceConnectionRequest;
            return ((smartcheck)(this)).testExternalDeviceConnectionAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the testOutputRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        testOutputResponse1 smartcheck.testOutput(testOutputRequest1 request) {
            return base.Channel.testOutput(request);
        }
        
        /// <summary>
        /// Wraps the output ids and state, then returns the unwrapped testOutputResponse.
        /// </summary>
        public testOutputResponse testOutput(testOutputRequest testOutputRequest) {
            testOutputRequest1 inValue = new testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            return ((smartcheck)(this)).testOutput(inValue).testOutputResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<testOutputResponse1> smartcheck.testOutputAsync(testOutputRequest1 request) {
            return base.Channel.testOutputAsync(request);
        }
        
        /// <summary>
        /// Task form returning the testOutputResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<testOutputResponse1> testOutputAsync(testOutputRequest testOutputRequest) {
            testOutputRequest1 inValue = new testOutputRequest1();
            inValue.testOutputRequest = testOutputRequest;
            return ((smartcheck)(this)).testOutputAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the moduleIdentifyRequest1 wrapper; its reply wrapper is named
        /// moduleIdentifyResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        moduleIdentifyResponse smartcheck.moduleIdentify(moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentify(request);
        }
        
        /// <summary>
        /// Returns the string array held in the reply's moduleIdentifyResponse1 member.
        /// </summary>
        public string[] moduleIdentify(moduleIdentifyRequest moduleIdentifyRequest) {
            moduleIdentifyRequest1 inValue = new moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            return ((smartcheck)(this)).moduleIdentify(inValue).moduleIdentifyResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<moduleIdentifyResponse> smartcheck.moduleIdentifyAsync(moduleIdentifyRequest1 request) {
            return base.Channel.moduleIdentifyAsync(request);
        }
        
        /// <summary>
        /// Task form; the array is in the wrapper's moduleIdentifyResponse1 member.
        /// </summary>
        public global::System.Threading.Tasks.Task<moduleIdentifyResponse> moduleIdentifyAsync(moduleIdentifyRequest moduleIdentifyRequest) {
            moduleIdentifyRequest1 inValue = new moduleIdentifyRequest1();
            inValue.moduleIdentifyRequest = moduleIdentifyRequest;
            return ((smartcheck)(this)).moduleIdentifyAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the changeModuleParameterRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        changeModuleParameterResponse1 smartcheck.changeModuleParameter(changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameter(request);
        }
        
        /// <summary>
        /// Wraps the serial number and mode descriptions, then returns the unwrapped
        /// changeModuleParameterResponse.
        /// </summary>
        public changeModuleParameterResponse changeModuleParameter(changeModuleParameterRequest changeModuleParameterRequest) {
            changeModuleParameterRequest1 inValue = new changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            return ((smartcheck)(this)).changeModuleParameter(inValue).changeModuleParameterResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<changeModuleParameterResponse1> smartcheck.changeModuleParameterAsync(changeModuleParameterRequest1 request) {
            return base.Channel.changeModuleParameterAsync(request);
        }
        
        /// <summary>
        /// Task form returning the changeModuleParameterResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<changeModuleParameterResponse1> changeModuleParameterAsync(changeModuleParameterRequest changeModuleParameterRequest) {
            changeModuleParameterRequest1 inValue = new changeModuleParameterRequest1();
            inValue.changeModuleParameterRequest = changeModuleParameterRequest;
            return ((smartcheck)(this)).changeModuleParameterAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the deleteModuleRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteModuleResponse1 smartcheck.deleteModule(deleteModuleRequest1 request) {
            return base.Channel.deleteModule(request);
        }
        
        /// <summary>
        /// Wraps the body naming the module serial and returns the unwrapped deleteModuleResponse.
        /// </summary>
        public deleteModuleResponse deleteModule(deleteModuleRequest deleteModuleRequest) {
            deleteModuleRequest1 inValue = new deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            return ((smartcheck)(this)).deleteModule(inValue).deleteModuleResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteModuleResponse1> smartcheck.deleteModuleAsync(deleteModuleRequest1 request) {
            return base.Channel.deleteModuleAsync(request);
        }
        
        /// <summary>
        /// Task form; read deleteModuleResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteModuleResponse1> deleteModuleAsync(deleteModuleRequest deleteModuleRequest) {
            deleteModuleRequest1 inValue = new deleteModuleRequest1();
            inValue.deleteModuleRequest = deleteModuleRequest;
            return ((smartcheck)(this)).deleteModuleAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the resetDeviceRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        resetDeviceResponse1 smartcheck.resetDevice(resetDeviceRequest1 request) {
            return base.Channel.resetDevice(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the unwrapped resetDeviceResponse.
        /// </summary>
        public resetDeviceResponse resetDevice(resetDeviceRequest resetDeviceRequest) {
            resetDeviceRequest1 inValue = new resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            return ((smartcheck)(this)).resetDevice(inValue).resetDeviceResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<resetDeviceResponse1> smartcheck.resetDeviceAsync(resetDeviceRequest1 request) {
            return base.Channel.resetDeviceAsync(request);
        }
        
        /// <summary>
        /// Task form returning the resetDeviceResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<resetDeviceResponse1> resetDeviceAsync(resetDeviceRequest resetDeviceRequest) {
            resetDeviceRequest1 inValue = new resetDeviceRequest1();
            inValue.resetDeviceRequest = resetDeviceRequest;
            return ((smartcheck)(this)).resetDeviceAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the deleteUnusedBearingsRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteUnusedBearingsResponse1 smartcheck.deleteUnusedBearings(deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearings(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the unwrapped deleteUnusedBearingsResponse.
        /// </summary>
        public deleteUnusedBearingsResponse deleteUnusedBearings(deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            deleteUnusedBearingsRequest1 inValue = new deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            return ((smartcheck)(this)).deleteUnusedBearings(inValue).deleteUnusedBearingsResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> smartcheck.deleteUnusedBearingsAsync(deleteUnusedBearingsRequest1 request) {
            return base.Channel.deleteUnusedBearingsAsync(request);
        }
        
        /// <summary>
        /// Task form; read deleteUnusedBearingsResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<deleteUnusedBearingsResponse1> deleteUnusedBearingsAsync(deleteUnusedBearingsRequest deleteUnusedBearingsRequest) {
            deleteUnusedBearingsRequest1 inValue = new deleteUnusedBearingsRequest1();
            inValue.deleteUnusedBearingsRequest = deleteUnusedBearingsRequest;
            return ((smartcheck)(this)).deleteUnusedBearingsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the fileUploadRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        fileUploadResponse1 smartcheck.fileUpload(fileUploadRequest1 request) {
            return base.Channel.fileUpload(request);
        }
        
        /// <summary>
        /// Wraps the body with its filesToUpload and returns the unwrapped fileUploadResponse.
        /// </summary>
        public fileUploadResponse fileUpload(fileUploadRequest fileUploadRequest) {
            fileUploadRequest1 inValue = new fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            return ((smartcheck)(this)).fileUpload(inValue).fileUploadResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<fileUploadResponse1> smartcheck.fileUploadAsync(fileUploadRequest1 request) {
            return base.Channel.fileUploadAsync(request);
        }
        
        /// <summary>
        /// Task form returning the fileUploadResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<fileUploadResponse1> fileUploadAsync(fileUploadRequest fileUploadRequest) {
            fileUploadRequest1 inValue = new fileUploadRequest1();
            inValue.fileUploadRequest = fileUploadRequest;
            return ((smartcheck)(this)).fileUploadAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the resetHourMeterRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        resetHourMeterResponse1 smartcheck.resetHourMeter(resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeter(request);
        }
        
        /// <summary>
        /// Wraps the module serial and counter, then returns the unwrapped resetHourMeterResponse.
        /// </summary>
        public resetHourMeterResponse resetHourMeter(resetHourMeterRequest resetHourMeterRequest) {
            resetHourMeterRequest1 inValue = new resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            return ((smartcheck)(this)).resetHourMeter(inValue).resetHourMeterResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<resetHourMeterResponse1> smartcheck.resetHourMeterAsync(resetHourMeterRequest1 request) {
            return base.Channel.resetHourMeterAsync(request);
        }
        
        /// <summary>
        /// Task form; read resetHourMeterResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<resetHourMeterResponse1> resetHourMeterAsync(resetHourMeterRequest resetHourMeterRequest) {
            resetHourMeterRequest1 inValue = new resetHourMeterRequest1();
            inValue.resetHourMeterRequest = resetHourMeterRequest;
            return ((smartcheck)(this)).resetHourMeterAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the manualJobTriggerRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        manualJobTriggerResponse1 smartcheck.manualJobTrigger(manualJobTriggerRequest1 request) {
            return base.Channel.manualJobTrigger(request);
        }
        
        /// <summary>
        /// Wraps the job id list and returns the unwrapped manualJobTriggerResponse.
        /// </summary>
        public manualJobTriggerResponse manualJobTrigger(manualJobTriggerRequest manualJobTriggerRequest) {
            manualJobTriggerRequest1 inValue = new manualJobTriggerRequest1();
            inValue.manualJobTriggerRequest = manualJobTriggerRequest;
            return ((smartcheck)(this)).manualJobTrigger(inValue).manualJobTriggerResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<manualJobTriggerResponse1> smartcheck.manualJobTriggerAsync(manualJobTriggerRequest1 request) {
            return base.Channel.manualJobTriggerAsync(request);
        }
        
        /// <summary>
        /// Task form returning the manualJobTriggerResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<manualJobTriggerResponse1> manualJobTriggerAsync(manualJobTriggerRequest manualJobTriggerRequest) {
            manualJobTriggerRequest1 inValue = new manualJobTriggerRequest1();
            inValue.manualJobTriggerRequest = manualJobTriggerRequest;
            return ((smartcheck)(this)).manualJobTriggerAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the externalDeviceInfoRequest1 wrapper; its reply wrapper is named
        /// externalDeviceInfoResponse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        externalDeviceInfoResponse smartcheck.externalDeviceInfo(externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfo(request);
        }
        
        /// <summary>
        /// Returns the ExternalDeviceInfoType array from the reply's externalDeviceInfoResponse1
        /// member.
        /// </summary>
        public ExternalDeviceInfoType[] externalDeviceInfo(externalDeviceInfoRequest externalDeviceInfoRequest) {
            externalDeviceInfoRequest1 inValue = new externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            return ((smartcheck)(this)).externalDeviceInfo(inValue).externalDeviceInfoResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<externalDeviceInfoResponse> smartcheck.externalDeviceInfoAsync(externalDeviceInfoRequest1 request) {
            return base.Channel.externalDeviceInfoAsync(request);
        }
        
        /// <summary>
        /// Task form; the array is in the wrapper's externalDeviceInfoResponse1 member.
        /// </summary>
        public global::System.Threading.Tasks.Task<externalDeviceInfoResponse> externalDeviceInfoAsync(externalDeviceInfoRequest externalDeviceInfoRequest) {
            externalDeviceInfoRequest1 inValue = new externalDeviceInfoRequest1();
            inValue.externalDeviceInfoRequest = externalDeviceInfoRequest;
            return ((smartcheck)(this)).externalDeviceInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the commitOilChangeRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        commitOilChangeResponse1 smartcheck.commitOilChange(commitOilChangeRequest1 request) {
            return base.Channel.commitOilChange(request);
        }
        
        /// <summary>
        /// Wraps the module serial and counter, then returns the unwrapped commitOilChangeResponse.
        /// </summary>
        public commitOilChangeResponse commitOilChange(commitOilChangeRequest commitOilChangeRequest) {
            commitOilChangeRequest1 inValue = new commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            return ((smartcheck)(this)).commitOilChange(inValue).commitOilChangeResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<commitOilChangeResponse1> smartcheck.commitOilChangeAsync(commitOilChangeRequest1 request) {
            return base.Channel.commitOilChangeAsync(request);
        }
        
        /// <summary>
        /// Task form returning the commitOilChangeResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<commitOilChangeResponse1> commitOilChangeAsync(commitOilChangeRequest commitOilChangeRequest) {
            commitOilChangeRequest1 inValue = new commitOilChangeRequest1();
            inValue.commitOilChangeRequest = commitOilChangeRequest;
            return ((smartcheck)(this)).commitOilChangeAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadBearingManufacturerRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadBearingManufacturerResponse1 smartcheck.loadBearingManufacturer(loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturer(request);
        }
        
        /// <summary>
        /// Returns the loadBearingManufacturerResponse member with its bearing type list.
        /// </summary>
        public loadBearingManufacturerResponse loadBearingManufacturer(loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            loadBearingManufacturerRequest1 inValue = new loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((smartcheck)(this)).loadBearingManufacturer(inValue).loadBearingManufacturerResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadBearingManufacturerResponse1> smartcheck.loadBearingManufacturerAsync(loadBearingManufacturerRequest1 request) {
            return base.Channel.loadBearingManufacturerAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadBearingManufacturerResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadBearingManufacturerResponse1> loadBearingManufacturerAsync(loadBearingManufacturerRequest loadBearingManufacturerRequest) {
            loadBearingManufacturerRequest1 inValue = new loadBearingManufacturerRequest1();
            inValue.loadBearingManufacturerRequest = loadBearingManufacturerRequest;
            return ((smartcheck)(this)).loadBearingManufacturerAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeBearingManufacturerRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeBearingManufacturerResponse1 smartcheck.storeBearingManufacturer(storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturer(request);
        }
        
        /// <summary>
        /// Wraps the ordered body and returns the unwrapped storeBearingManufacturerResponse.
        /// </summary>
        public storeBearingManufacturerResponse storeBearingManufacturer(storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            storeBearingManufacturerRequest1 inValue = new storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((smartcheck)(this)).storeBearingManufacturer(inValue).storeBearingManufacturerResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeBearingManufacturerResponse1> smartcheck.storeBearingManufacturerAsync(storeBearingManufacturerRequest1 request) {
            return base.Channel.storeBearingManufacturerAsync(request);
        }
        
        /// <summary>
        /// Task form returning the storeBearingManufacturerResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeBearingManufacturerResponse1> storeBearingManufacturerAsync(storeBearingManufacturerRequest storeBearingManufacturerRequest) {
            storeBearingManufacturerRequest1 inValue = new storeBearingManufacturerRequest1();
            inValue.storeBearingManufacturerRequest = storeBearingManufacturerRequest;
            return ((smartcheck)(this)).storeBearingManufacturerAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadBearingCacheRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadBearingCacheResponse1 smartcheck.loadBearingCache(loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCache(request);
        }
        
        /// <summary>
        /// Returns the loadBearingCacheResponse member with its cache entries.
        /// </summary>
        public loadBearingCacheResponse loadBearingCache(loadBearingCacheRequest loadBearingCacheRequest) {
            loadBearingCacheRequest1 inValue = new loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((smartcheck)(this)).loadBearingCache(inValue).loadBearingCacheResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadBearingCacheResponse1> smartcheck.loadBearingCacheAsync(loadBearingCacheRequest1 request) {
            return base.Channel.loadBearingCacheAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadBearingCacheResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadBearingCacheResponse1> loadBearingCacheAsync(loadBearingCacheRequest loadBearingCacheRequest) {
            loadBearingCacheRequest1 inValue = new loadBearingCacheRequest1();
            inValue.loadBearingCacheRequest = loadBearingCacheRequest;
            return ((smartcheck)(this)).loadBearingCacheAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeBearingCacheRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeBearingCacheResponse1 smartcheck.storeBearingCache(storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCache(request);
        }
        
        /// <summary>
        /// Wraps the cache entries and returns the unwrapped storeBearingCacheResponse.
        /// </summary>
        public storeBearingCacheResponse storeBearingCache(storeBearingCacheRequest storeBearingCacheRequest) {
            storeBearingCacheRequest1 inValue = new storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((smartcheck)(this)).storeBearingCache(inValue).storeBearingCacheResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeBearingCacheResponse1> smartcheck.storeBearingCacheAsync(storeBearingCacheRequest1 request) {
            return base.Channel.storeBearingCacheAsync(request);
        }
        
        /// <summary>
        /// Task form returning the storeBearingCacheResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeBearingCacheResponse1> storeBearingCacheAsync(storeBearingCacheRequest storeBearingCacheRequest) {
            storeBearingCacheRequest1 inValue = new storeBearingCacheRequest1();
            inValue.storeBearingCacheRequest = storeBearingCacheRequest;
            return ((smartcheck)(this)).storeBearingCacheAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadJobDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobDataResponse1 smartcheck.loadJobData(loadJobDataRequest1 request) {
            return base.Channel.loadJobData(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the loadJobDataResponse member with its file items.
        /// </summary>
        public loadJobDataResponse loadJobData(loadJobDataRequest loadJobDataRequest) {
            loadJobDataRequest1 inValue = new loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((smartcheck)(this)).loadJobData(inValue).loadJobDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadJobDataResponse1> smartcheck.loadJobDataAsync(loadJobDataRequest1 request) {
            return base.Channel.loadJobDataAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadJobDataResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadJobDataResponse1> loadJobDataAsync(loadJobDataRequest loadJobDataRequest) {
            loadJobDataRequest1 inValue = new loadJobDataRequest1();
            inValue.loadJobDataRequest = loadJobDataRequest;
            return ((smartcheck)(this)).loadJobDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadCharacteristicValueDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadCharacteristicValueDataResponse1 smartcheck.loadCharacteristicValueData(loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueData(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the unwrapped loadCharacteristicValueDataResponse.
        /// </summary>
        public loadCharacteristicValueDataResponse loadCharacteristicValueData(loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            loadCharacteristicValueDataRequest1 inValue = new loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((smartcheck)(this)).loadCharacteristicValueData(inValue).loadCharacteristicValueDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> smartcheck.loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest1 request) {
            return base.Channel.loadCharacteristicValueDataAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadCharacteristicValueDataResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadCharacteristicValueDataResponse1> loadCharacteristicValueDataAsync(loadCharacteristicValueDataRequest loadCharacteristicValueDataRequest) {
            loadCharacteristicValueDataRequest1 inValue = new loadCharacteristicValueDataRequest1();
            inValue.loadCharacteristicValueDataRequest = loadCharacteristicValueDataRequest;
            return ((smartcheck)(this)).loadCharacteristicValueDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadMeasurementDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadMeasurementDataResponse1 smartcheck.loadMeasurementData(loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementData(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the unwrapped loadMeasurementDataResponse.
        /// </summary>
        public loadMeasurementDataResponse loadMeasurementData(loadMeasurementDataRequest loadMeasurementDataRequest) {
            loadMeasurementDataRequest1 inValue = new loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((smartcheck)(this)).loadMeasurementData(inValue).loadMeasurementDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadMeasurementDataResponse1> smartcheck.loadMeasurementDataAsync(loadMeasurementDataRequest1 request) {
            return base.Channel.loadMeasurementDataAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadMeasurementDataResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadMeasurementDataResponse1> loadMeasurementDataAsync(loadMeasurementDataRequest loadMeasurementDataRequest) {
            loadMeasurementDataRequest1 inValue = new loadMeasurementDataRequest1();
            inValue.loadMeasurementDataRequest = loadMeasurementDataRequest;
            return ((smartcheck)(this)).loadMeasurementDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadCharacteristicValueDataMeasurementDataMapRequest1 wrapper to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadCharacteristicValueDataMeasurementDataMapResponse1 smartcheck.loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMap(request);
        }
        
        /// <summary>
        /// Returns the unwrapped map reply, whose only content is the machines array.
        /// </summary>
        public loadCharacteristicValueDataMeasurementDataMapResponse loadCharacteristicValueDataMeasurementDataMap(loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMap(inValue).loadCharacteristicValueDataMeasurementDataMapResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> smartcheck.loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest1 request) {
            return base.Channel.loadCharacteristicValueDataMeasurementDataMapAsync(request);
        }
        
        /// <summary>
        /// Task form returning the map reply wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadCharacteristicValueDataMeasurementDataMapResponse1> loadCharacteristicValueDataMeasurementDataMapAsync(loadCharacteristicValueDataMeasurementDataMapRequest loadCharacteristicValueDataMeasurementDataMapRequest) {
            loadCharacteristicValueDataMeasurementDataMapRequest1 inValue = new loadCharacteristicValueDataMeasurementDataMapRequest1();
            inValue.loadCharacteristicValueDataMeasurementDataMapRequest = loadCharacteristicValueDataMeasurementDataMapRequest;
            return ((smartcheck)(this)).loadCharacteristicValueDataMeasurementDataMapAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadAlarmDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadAlarmDataResponse1 smartcheck.loadAlarmData(loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmData(request);
        }
        
        /// <summary>
        /// Wraps the loadAlarmDataRequest body, the one request here without an XmlRoot, and
        /// returns the unwrapped loadAlarmDataResponse.
        /// </summary>
        public loadAlarmDataResponse loadAlarmData(loadAlarmDataRequest loadAlarmDataRequest) {
            loadAlarmDataRequest1 inValue = new loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((smartcheck)(this)).loadAlarmData(inValue).loadAlarmDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadAlarmDataResponse1> smartcheck.loadAlarmDataAsync(loadAlarmDataRequest1 request) {
            return base.Channel.loadAlarmDataAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadAlarmDataResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadAlarmDataResponse1> loadAlarmDataAsync(loadAlarmDataRequest loadAlarmDataRequest) {
            loadAlarmDataRequest1 inValue = new loadAlarmDataRequest1();
            inValue.loadAlarmDataRequest = loadAlarmDataRequest;
            return ((smartcheck)(this)).loadAlarmDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadClassificationDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadClassificationDataResponse1 smartcheck.loadClassificationData(loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationData(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the unwrapped loadClassificationDataResponse.
        /// </summary>
        public loadClassificationDataResponse loadClassificationData(loadClassificationDataRequest loadClassificationDataRequest) {
            loadClassificationDataRequest1 inValue = new loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            return ((smartcheck)(this)).loadClassificationData(inValue).loadClassificationDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadClassificationDataResponse1> smartcheck.loadClassificationDataAsync(loadClassificationDataRequest1 request) {
            return base.Channel.loadClassificationDataAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadClassificationDataResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadClassificationDataResponse1> loadClassificationDataAsync(loadClassificationDataRequest loadClassificationDataRequest) {
            loadClassificationDataRequest1 inValue = new loadClassificationDataRequest1();
            inValue.loadClassificationDataRequest = loadClassificationDataRequest;
            return ((smartcheck)(this)).loadClassificationDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadLogBookRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadLogBookResponse1 smartcheck.loadLogBook(loadLogBookRequest1 request) {
            return base.Channel.loadLogBook(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the unwrapped loadLogBookResponse.
        /// </summary>
        public loadLogBookResponse loadLogBook(loadLogBookRequest loadLogBookRequest) {
            loadLogBookRequest1 inValue = new loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((smartcheck)(this)).loadLogBook(inValue).loadLogBookResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadLogBookResponse1> smartcheck.loadLogBookAsync(loadLogBookRequest1 request) {
            return base.Channel.loadLogBookAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadLogBookResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadLogBookResponse1> loadLogBookAsync(loadLogBookRequest loadLogBookRequest) {
            loadLogBookRequest1 inValue = new loadLogBookRequest1();
            inValue.loadLogBookRequest = loadLogBookRequest;
            return ((smartcheck)(this)).loadLogBookAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeLogBookRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeLogBookResponse1 smartcheck.storeLogBook(storeLogBookRequest1 request) {
            return base.Channel.storeLogBook(request);
        }
        
        /// <summary>
        /// Wraps the log book entries and returns the unwrapped storeLogBookResponse.
        /// </summary>
        public storeLogBookResponse storeLogBook(storeLogBookRequest storeLogBookRequest) {
            storeLogBookRequest1 inValue = new storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((smartcheck)(this)).storeLogBook(inValue).storeLogBookResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeLogBookResponse1> smartcheck.storeLogBookAsync(storeLogBookRequest1 request) {
            return base.Channel.storeLogBookAsync(request);
        }
        
        /// <summary>
        /// Task form returning the storeLogBookResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeLogBookResponse1> storeLogBookAsync(storeLogBookRequest storeLogBookRequest) {
            storeLogBookRequest1 inValue = new storeLogBookRequest1();
            inValue.storeLogBookRequest = storeLogBookRequest;
            return ((smartcheck)(this)).storeLogBookAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadTrendDataRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTrendDataResponse1 smartcheck.loadTrendData(loadTrendDataRequest1 request) {
            return base.Channel.loadTrendData(request);
        }
        
        /// <summary>
        /// Wraps the selection and returns the unwrapped loadTrendDataResponse.
        /// </summary>
        public loadTrendDataResponse loadTrendData(loadTrendDataRequest loadTrendDataRequest) {
            loadTrendDataRequest1 inValue = new loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((smartcheck)(this)).loadTrendData(inValue).loadTrendDataResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadTrendDataResponse1> smartcheck.loadTrendDataAsync(loadTrendDataRequest1 request) {
            return base.Channel.loadTrendDataAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadTrendDataResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadTrendDataResponse1> loadTrendDataAsync(loadTrendDataRequest loadTrendDataRequest) {
            loadTrendDataRequest1 inValue = new loadTrendDataRequest1();
            inValue.loadTrendDataRequest = loadTrendDataRequest;
            return ((smartcheck)(this)).loadTrendDataAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadVersionInfoRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadVersionInfoResponse1 smartcheck.loadVersionInfo(loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfo(request);
        }
        
        /// <summary>
        /// Returns the loadVersionInfoResponse member with its four version strings.
        /// </summary>
        public loadVersionInfoResponse loadVersionInfo(loadVersionInfoRequest loadVersionInfoRequest) {
            loadVersionInfoRequest1 inValue = new loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((smartcheck)(this)).loadVersionInfo(inValue).loadVersionInfoResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadVersionInfoResponse1> smartcheck.loadVersionInfoAsync(loadVersionInfoRequest1 request) {
            return base.Channel.loadVersionInfoAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadVersionInfoResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadVersionInfoResponse1> loadVersionInfoAsync(loadVersionInfoRequest loadVersionInfoRequest) {
            loadVersionInfoRequest1 inValue = new loadVersionInfoRequest1();
            inValue.loadVersionInfoRequest = loadVersionInfoRequest;
            return ((smartcheck)(this)).loadVersionInfoAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadConfigurationRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadConfigurationResponse1 smartcheck.loadConfiguration(loadConfigurationRequest1 request) {
            return base.Channel.loadConfiguration(request);
        }
        
        /// <summary>
        /// Wraps the body, including its always-sent loadConfigDescriptions flag, and returns the
        /// unwrapped loadConfigurationResponse.
        /// </summary>
        public loadConfigurationResponse loadConfiguration(loadConfigurationRequest loadConfigurationRequest) {
            loadConfigurationRequest1 inValue = new loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((smartcheck)(this)).loadConfiguration(inValue).loadConfigurationResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadConfigurationResponse1> smartcheck.loadConfigurationAsync(loadConfigurationRequest1 request) {
            return base.Channel.loadConfigurationAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadConfigurationResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadConfigurationResponse1> loadConfigurationAsync(loadConfigurationRequest loadConfigurationRequest) {
            loadConfigurationRequest1 inValue = new loadConfigurationRequest1();
            inValue.loadConfigurationRequest = loadConfigurationRequest;
            return ((smartcheck)(this)).loadConfigurationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeConfigurationRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeConfigurationResponse1 smartcheck.storeConfiguration(storeConfigurationRequest1 request) {
            return base.Channel.storeConfiguration(request);
        }
        
        /// <summary>
        /// Wraps the parameter set and returns the unwrapped storeConfigurationResponse.
        /// </summary>
        public storeConfigurationResponse storeConfiguration(storeConfigurationRequest storeConfigurationRequest) {
            storeConfigurationRequest1 inValue = new storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((smartcheck)(this)).storeConfiguration(inValue).storeConfigurationResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeConfigurationResponse1> smartcheck.storeConfigurationAsync(storeConfigurationRequest1 request) {
            return base.Channel.storeConfigurationAsync(request);
        }
        
        /// <summary>
        /// Task form returning the storeConfigurationResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeConfigurationResponse1> storeConfigurationAsync(storeConfigurationRequest storeConfigurationRequest) {
            storeConfigurationRequest1 inValue = new storeConfigurationRequest1();
            inValue.storeConfigurationRequest = storeConfigurationRequest;
            return ((smartcheck)(this)).storeConfigurationAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadFeaturesRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadFeaturesResponse1 smartcheck.loadFeatures(loadFeaturesRequest1 request) {
            return base.Channel.loadFeatures(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the loadFeaturesResponse member, which holds only the echoed
        /// identifier.
        /// </summary>
        public loadFeaturesResponse loadFeatures(loadFeaturesRequest loadFeaturesRequest) {
            loadFeaturesRequest1 inValue = new loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((smartcheck)(this)).loadFeatures(inValue).loadFeaturesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadFeaturesResponse1> smartcheck.loadFeaturesAsync(loadFeaturesRequest1 request) {
            return base.Channel.loadFeaturesAsync(request);
        }
        
        /// <summary>
        /// Task form; read loadFeaturesResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadFeaturesResponse1> loadFeaturesAsync(loadFeaturesRequest loadFeaturesRequest) {
            loadFeaturesRequest1 inValue = new loadFeaturesRequest1();
            inValue.loadFeaturesRequest = loadFeaturesRequest;
            return ((smartcheck)(this)).loadFeaturesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadUsersRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUsersResponse1 smartcheck.loadUsers(loadUsersRequest1 request) {
            return base.Channel.loadUsers(request);
        }
        
        /// <summary>
        /// Wraps the username list and returns the loadUsersResponse member with its users.
        /// </summary>
        public loadUsersResponse loadUsers(loadUsersRequest loadUsersRequest) {
            loadUsersRequest1 inValue = new loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((smartcheck)(this)).loadUsers(inValue).loadUsersResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadUsersResponse1> smartcheck.loadUsersAsync(loadUsersRequest1 request) {
            return base.Channel.loadUsersAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadUsersResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadUsersResponse1> loadUsersAsync(loadUsersRequest loadUsersRequest) {
            loadUsersRequest1 inValue = new loadUsersRequest1();
            inValue.loadUsersRequest = loadUsersRequest;
            return ((smartcheck)(this)).loadUsersAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeUsersRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeUsersResponse1 smartcheck.storeUsers(storeUsersRequest1 request) {
            return base.Channel.storeUsers(request);
        }
        
        /// <summary>
        /// Wraps the users and usernameToDelete, then returns the unwrapped storeUsersResponse.
        /// </summary>
        public storeUsersResponse storeUsers(storeUsersRequest storeUsersRequest) {
            storeUsersRequest1 inValue = new storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((smartcheck)(this)).storeUsers(inValue).storeUsersResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeUsersResponse1> smartcheck.storeUsersAsync(storeUsersRequest1 request) {
            return base.Channel.storeUsersAsync(request);
        }
        
        /// <summary>
        /// Task form; read storeUsersResponse after awaiting.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeUsersResponse1> storeUsersAsync(storeUsersRequest storeUsersRequest) {
            storeUsersRequest1 inValue = new storeUsersRequest1();
            inValue.storeUsersRequest = storeUsersRequest;
            return ((smartcheck)(this)).storeUsersAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadTemplatesRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadTemplatesResponse1 smartcheck.loadTemplates(loadTemplatesRequest1 request) {
            return base.Channel.loadTemplates(request);
        }
        
        /// <summary>
        /// Wraps the type description and returns the loadTemplatesResponse member with its blocks
        /// and locale versions.
        /// </summary>
        public loadTemplatesResponse loadTemplates(loadTemplatesRequest loadTemplatesRequest) {
            loadTemplatesRequest1 inValue = new loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((smartcheck)(this)).loadTemplates(inValue).loadTemplatesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadTemplatesResponse1> smartcheck.loadTemplatesAsync(loadTemplatesRequest1 request) {
            return base.Channel.loadTemplatesAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadTemplatesResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadTemplatesResponse1> loadTemplatesAsync(loadTemplatesRequest loadTemplatesRequest) {
            loadTemplatesRequest1 inValue = new loadTemplatesRequest1();
            inValue.loadTemplatesRequest = loadTemplatesRequest;
            return ((smartcheck)(this)).loadTemplatesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the storeTemplatesRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        storeTemplatesResponse1 smartcheck.storeTemplates(storeTemplatesRequest1 request) {
            return base.Channel.storeTemplates(request);
        }
        
        /// <summary>
        /// Wraps the blocks and locale versions, then returns the unwrapped storeTemplatesResponse.
        /// </summary>
        public storeTemplatesResponse storeTemplates(storeTemplatesRequest storeTemplatesRequest) {
            storeTemplatesRequest1 inValue = new storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((smartcheck)(this)).storeTemplates(inValue).storeTemplatesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<storeTemplatesResponse1> smartcheck.storeTemplatesAsync(storeTemplatesRequest1 request) {
            return base.Channel.storeTemplatesAsync(request);
        }
        
        /// <summary>
        /// Task form; read storeTemplatesResponse from the result.
        /// </summary>
        public global::System.Threading.Tasks.Task<storeTemplatesResponse1> storeTemplatesAsync(storeTemplatesRequest storeTemplatesRequest) {
            storeTemplatesRequest1 inValue = new storeTemplatesRequest1();
            inValue.storeTemplatesRequest = storeTemplatesRequest;
            return ((smartcheck)(this)).storeTemplatesAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadUnitsRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadUnitsResponse1 smartcheck.loadUnits(loadUnitsRequest1 request) {
            return base.Channel.loadUnits(request);
        }
        
        /// <summary>
        /// Wraps the group name and returns the loadUnitsResponse member with its unit groups.
        /// </summary>
        public loadUnitsResponse loadUnits(loadUnitsRequest loadUnitsRequest) {
            loadUnitsRequest1 inValue = new loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((smartcheck)(this)).loadUnits(inValue).loadUnitsResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadUnitsResponse1> smartcheck.loadUnitsAsync(loadUnitsRequest1 request) {
            return base.Channel.loadUnitsAsync(request);
        }
        
        /// <summary>
        /// Task form returning the loadUnitsResponse1 wrapper.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadUnitsResponse1> loadUnitsAsync(loadUnitsRequest loadUnitsRequest) {
            loadUnitsRequest1 inValue = new loadUnitsRequest1();
            inValue.loadUnitsRequest = loadUnitsRequest;
            return ((smartcheck)(this)).loadUnitsAsync(inValue);
        }
        
        /// <summary>
        /// Forwards the loadMachineStructureRequest1 wrapper to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadMachineStructureResponse1 smartcheck.loadMachineStructure(loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructure(request);
        }
        
        /// <summary>
        /// Wraps the machine id and optional limit, then returns the loadMachineStructureResponse
        /// member with the structure and result size.
        /// </summary>
        public loadMachineStructureResponse loadMachineStructure(loadMachineStructureRequest loadMachineStructureRequest) {
            loadMachineStructureRequest1 inValue = new loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((smartcheck)(this)).loadMachineStructure(inValue).loadMachineStructureResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.Threading.Tasks.Task<loadMachineStructureResponse1> smartcheck.loadMachineStructureAsync(loadMachineStructureRequest1 request) {
            return base.Channel.loadMachineStructureAsync(request);
        }
        
        /// <summary>
        /// Task form; like every task method here, it returns the reply wrapper, and
        /// loadMachineStructureResponse must be read from the awaited result.
        /// </summary>
        public global::System.Threading.Tasks.Task<loadMachineStructureResponse1> loadMachineStructureAsync(loadMachineStructureRequest loadMachineStructureRequest) {
            loadMachineStructureRequest1 inValue = new loadMachineStructureRequest1();
            inValue.loadMachineStructureRequest = loadMachineStructureRequest;
            return ((smartcheck)(this)).loadMachineStructureAsync(inValue);
        }
    }
}
