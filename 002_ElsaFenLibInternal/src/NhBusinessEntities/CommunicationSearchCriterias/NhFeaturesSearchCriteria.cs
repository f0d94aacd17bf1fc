namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;

    /// <summary>
    ///     A class for search criteria selection to find out if there are devices matching the criteria.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhFeaturesSearchCriteria : SearchCriteriaBaseType
    {
        /// <summary>
        ///     if set, the results will be restricted to those with selected configuration
        /// </summary>
        [System.Xml.Serialization.XmlElement("Device")]
        public NhDeviceSearchCriteria[] Device { get; set; }
    }
}
