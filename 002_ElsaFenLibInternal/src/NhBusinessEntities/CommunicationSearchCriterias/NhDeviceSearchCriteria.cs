namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;

    /// <summary>
    ///     A class for search criteria selection for NhDevice.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhDeviceSearchCriteria : SearchCriteriaBaseType
    {
        /// <summary>
        ///     if true, only active devices will be selected
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Nullable<bool> ActiveOnly { get; set; }

        /// <summary>
        /// The device serial.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public String SerialNumber { get; set; }
    }
}
