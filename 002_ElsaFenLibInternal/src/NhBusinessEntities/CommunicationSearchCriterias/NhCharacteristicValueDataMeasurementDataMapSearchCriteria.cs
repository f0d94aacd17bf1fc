namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;
    using Base;

    /// <summary>
    ///     A class for search criteria selection for the map of characteristic value data and measurement data.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhCharacteristicValueDataMeasurementDataMapSearchCriteria : SearchCriteriaBaseType
    {
        /// <summary>
        /// if set, the entries assigned to this characteristic value data will be selected
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CharacteristicValueData { get; set; }

        /// <summary>
        /// if set, the entries assigned to this measurement data will be selected
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria MeasurementData { get; set; }
    }
}
