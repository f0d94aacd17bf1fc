namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;
    using Base;
    using BusinessEntities;

    /// <summary>
    ///     A class for search criteria selection for NhAlarmData.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhAlarmDataSearchCriteria : SearchCriteriaBaseType
    {

        /// <summary>
        /// The type bound to wv with wv.AlarmType= value
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUInt16SearchCriteria AlarmType { get; set; }

        /// <summary>
        /// if true, only active alarms will be part of the result (end time stamp &lt; 1)
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public Nullable<bool> ActiveOnly { get; set; }

        /// <summary>
        /// Gets or sets the characteristic value config.
        /// </summary>
        /// <value>
        /// The characteristic value config.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CharacteristicValueConfig { get; set; }
    }
}
