#region Usings

using System;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    #region Partial class

    #region Partial class: bool readOnly;

    /// <summary>
    /// 
    /// Its name is the identifier of the bearing (designation). In addition, the following 
    /// attributes are required for calculations: inner race frequency, outer race 
    /// frequency, cage speed, ball spin frequency, roller passage frequency. The class 
    /// Bearing contains all necessary attributes. 
    /// 
    /// In Bearing - Manager you configure standard bearings (bearings with standard 
    /// calculation data) and bearing data for bearings with not enough data available to 
    /// calculate the frequencies.
    /// 
    /// </summary>
    public partial class NhBearing
    {
        private bool readOnly;
    }

    #endregion

    #endregion

    #region Partial class Properties

    #region Partial class Properties: public virtual bool ReadOnly { get; set; }

    /// <summary>
    /// Gets or sets the read only.
    /// </summary>
    /// <value>The read only.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="bool"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ReadOnly")]
        public virtual bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                // Setting ReadOnly also switches the base class's read-only mode, so both always
                // agree after a set.
                IsReadOnlyMode = readOnly;
            }
        }
    }

    #endregion

    #region Partial class Properties: public virtual bool Active { get; set; }

    /// <summary>
    /// Gets or sets the Active.
    /// </summary>
    /// <value>The Active.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="bool"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Active")]
        public virtual bool Active { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual double BallSpinFrequency { get; set; }

    /// <summary>
    /// Gets or sets the ball spin frequency. The definition of the rotational frequency of the ball shows the relation of 2 times the ball spin frequency to the pitch circle diameter.
    /// </summary>
    /// <value>The ball spin frequency.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="double"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("BallSpinFrequency")]
        public virtual double BallSpinFrequency { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual System.DateTime? ChangeDate { get; set; }

    /// <summary>
    /// Gets or sets the change date.
    /// </summary>
    /// <value>The change date.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="System.DateTime"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ChangeDate")]
        public virtual System.DateTime? ChangeDate { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual string ChangeUserString

    /// <summary>
    /// Gets or sets the change user string.
    /// </summary>
    /// <value>The change user string.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="string"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string ChangeUserString
        {
            // Guids are emitted in lower case; null user gives null.
            get { return ChangeUser != null ? ((Guid) ChangeUser).ToString().ToLower() : null; }
            set
            {
                // Empty, whitespace or unparsable text is ignored and leaves the current
                // ChangeUser unchanged; it can never clear it to null.
                Guid uuid;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out uuid))
                    ChangeUser = uuid;
            }
        }
    }

    #endregion

    #region Partial class Properties: public virtual System.Guid? ChangeUser { get; set; }

    /// <summary>
    /// Gets or sets the change user.
    /// </summary>
    /// <value>The change user.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="System.Guid"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("ChangeUser")]
        public virtual System.Guid? ChangeUser { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual string Comment { get; set; }

    /// <summary>
    /// Gets or sets the extended comment.
    /// </summary>
    /// <value>The extended comment.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="string"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Comment")]
        public virtual string Comment { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual System.DateTime? CreateDate { get; set; }

    /// <summary>
    /// Gets or sets the create date.
    /// </summary>
    /// <value>The create date.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="System.DateTime"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("CreateDate")]
        public virtual System.DateTime? CreateDate { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual string CreateUserString

    /// <summary>
    /// Gets or sets the create user string.
    /// </summary>
    /// <value>The create user string.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="string"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlIgnore]
        public virtual string CreateUserString
        {
            // Guids are emitted in lower case; null user gives null.
            get { return CreateUser != null ? ((Guid) CreateUser).ToString().ToLower() : null; }
            set
            {
                // Empty, whitespace or unparsable text is ignored and leaves the current
                // CreateUser unchanged; it can never clear it to null.
                Guid uuid;
                if (!string.IsNullOrWhiteSpace(value) && Guid.TryParse(value, out uuid))
                    CreateUser = uuid;
            }
        }
    }

    #endregion

    #region Partial class Properties: public virtual System.Guid? CreateUser { get; set; }

    /// <summary>
    /// Gets or sets the create user.
    /// </summary>
    /// <value>The create user.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="System.Guid"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("CreateUser")]
        public virtual System.Guid? CreateUser { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual bool FixedOuterRace { get; set; }

    /// <summary>
    /// Gets or sets the fixed outer race.
    /// </summary>
    /// <value>The fixed outer race.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="bool"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FixedOuterRace")]
        public virtual bool FixedOuterRace { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual double FundamentalTrainFrequency { get; set; }

    /// <summary>
    /// Gets or sets the fundamental train frequency. The fundamental train frequency expresses the revolutional frequency of the cage. This has to be 1 in 1 case it is less than 1 a cage’s rotational frequency is higher than the inner race frequency this is a fact in core measurement technique due to this fact the cage is rotating into the opposite direction this fact is cycled and analyzed.
    /// </summary>
    /// <value>The fundamental train frequency.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="double"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("FundamentalTrainFrequency")]
        public virtual double FundamentalTrainFrequency { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual double InnerRaceFrequency { get; set; }

    /// <summary>
    /// Gets or sets the inner race frequency.
    /// </summary>
    /// <value>The inner race frequency.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="double"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("InnerRaceFrequency")]
        public virtual double InnerRaceFrequency { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual string Name { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="string"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("Name")]
        public virtual string Name { get; set; }
    }

    #endregion

    #region Partial class Properties: public virtual double OuterRaceFrequency { get; set; }

    /// <summary>
    /// Gets or sets the outer race frequency.
    /// </summary>
    /// <value>The outer race frequency.</value>
    public partial class NhBearing
    {
        ///<summary>
        /// A property.
        ///</summary>
        ///<value>
        /// A <see cref="double"/> property value.
        ///</value>
        [System.Xml.Serialization.XmlElement]
        [ElsaFen.LibInternal.Basics.Attributes.XmlName("OuterRaceFrequency")]
        public virtual double OuterRaceFrequency { get; set; }
    }

    #endregion

    #endregion
}
