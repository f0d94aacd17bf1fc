#region Usings


#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    #region Partial class Properties

    #region Partial class Properties: public virtual string Name { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    public partial class NhBearingFavourite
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

    #endregion
}
