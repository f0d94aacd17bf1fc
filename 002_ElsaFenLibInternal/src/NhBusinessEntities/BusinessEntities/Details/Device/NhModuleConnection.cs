using System;
using System.Xml;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;
using ElsaFen.LibInternal.Basics.Enumerations;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Base;
using ElsaFen.LibInternal.NhBusinessEntities.Exceptions;


namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device
{
    /// <summary>
    /// A class whicht contains the connection information of a module
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [XmlName("ModuleConnection")]
    public class NhModuleConnection : NhBaseEntity, IEquatable<NhModuleConnection>
    {
        /// <summary>
        /// The derived object.
        /// </summary>
        [XmlElement("Smc", typeof(string))]
        [XmlElement("Tcp", typeof(NhModuleTcpConnection))]
        [XmlName(typeof(string), "Smc")]
        [XmlName(typeof(NhModuleTcpConnection), "Tcp")]
        public object Item { get; set; }

        /// <summary>
        /// The equality method.
        /// </summary>
        /// <param name="other">
        /// The object which shall be compared.
        /// </param>
        /// <returns>
        /// true when the module connections are equal.
        /// </returns>
        public bool Equals(NhModuleConnection other)
        {
            if (other == null)
            {
                return false;
            } // if
            if (ReferenceEquals(this, other))
            {
                return true;
            } // if
            // Equality is delegated to the wrapped item, a string for Smc or a TCP connection
            // object, so two null items compare equal.
            return object.Equals(other.Item, Item);
        }

        /// <summary>
        /// Returns true when the comparison object wraps the same entity.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            } // if
            if (ReferenceEquals(this, obj))
            {
                return true;
            } // if

            return Equals(obj as NhModuleConnection);
        }

        /// <summary>
        /// Hash code method.
        /// </summary>
        public override int GetHashCode()
        {
            // A null item hashes to 0, in line with Equals treating two nulls as equal.
            if (Item == null)
            {
                return 0;
            } // if
            return Item.GetHashCode();
        }
    }
}
