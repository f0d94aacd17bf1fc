using System;
using System.Xml.Serialization;

namespace ElsaFen.LibInternal.Basics.Communication.SmartProduct
{
    /// <summary>
    /// Base of the search criteria with which data are requested from a device.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    public abstract class SearchCriteriaBaseType
    {
    }
}
