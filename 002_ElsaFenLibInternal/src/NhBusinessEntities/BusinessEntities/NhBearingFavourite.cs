#region Usings

using System;
using System.Collections.Generic;
using System.Linq;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Interfaces;

#endregion

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities
{
    /// <summary>
    /// A named group of favourite bearings.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://bearing-registry.example/synergia/")]
    public partial class NhBearingFavourite : NhCurrentUuidEntity, INhNameEntity
    {
        #region Navegability properties

        #region Navegability: public NhBearingFavourite ()

        /// <summary>
        ///   Initializes a new instance of the NhBearingFavourite class.
        /// </summary>
        public NhBearingFavourite()
        {
            // Starts empty rather than null so maps can be added before the entity is saved.
            BearingFavouriteBearings = new List<NhBearingFavouriteBearingMap>();
        }

        #endregion

        #region Navegability: public virtual IList<NhBearingFavouriteBearingMap> BearingFavouriteBearings { get; set; }

        /// <summary>
        /// Gets or sets the bearing favourite bearings.
        /// </summary>
        /// <value>The bearing favourite bearings.</value>
        [System.Xml.Serialization.XmlIgnore]
        public virtual IList<NhBearingFavouriteBearingMap> BearingFavouriteBearings { get; set; }

        #endregion

        #endregion

        #region Function: public virtual void CopyPropertiesFrom(NhBearingFavourite objectCopyFrom)

        /// <summary>
        ///   Copies the properties from another bearing favourite.
        /// </summary>
        /// <param name="objectCopyFrom">The bearing favourite to copy from.</param>
        public virtual void CopyPropertiesFrom(NhBearingFavourite objectCopyFrom)
        {
            // The map collection is not copied; both objects end up with the same CurrentUuid.
            CurrentUuid = objectCopyFrom.CurrentUuid;
            Name = objectCopyFrom.Name;
        }

        #endregion
    }
}
