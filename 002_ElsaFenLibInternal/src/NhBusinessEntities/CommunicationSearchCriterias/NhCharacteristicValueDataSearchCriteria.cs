namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;
    using Base;
    using Interfaces;

    /// <summary>
    ///     Search criteria for NhCharacteristicValueData.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhCharacteristicValueDataSearchCriteria : SearchCriteriaBaseType,IUuidSearchable
    {
        /// <summary>
        /// MeasurementTimeStamp
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhTimeStampSearchCriteria MeasurementTimeStamp { get; set; }

        /// <summary>
        ///     The type bound to wv with wv.AlarmType= value
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUInt16SearchCriteria AlarmType { get; set; }

        /// <summary>
        /// Gets or sets the current uuid.
        /// </summary>
        /// <value>
        /// The current uuid.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CurrentUuid { get; set; }

        /// <summary>
        /// Gets or sets the characteristic value config.
        /// </summary>
        /// <value>
        /// The characteristic value config.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CharacteristicValueConfig { get; set; }

        /// <summary>
        ///     Gets or sets the job data.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria JobData { get; set; }
    }
}
