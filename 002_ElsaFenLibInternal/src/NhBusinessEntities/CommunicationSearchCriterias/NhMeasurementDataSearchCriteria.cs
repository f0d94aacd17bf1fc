namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;
    using Base;
    using Interfaces;

    /// <summary>
    ///     Search criteria for NhMeasurementData.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhMeasurementDataSearchCriteria : SearchCriteriaBaseType, IUuidSearchable
    {
        /// <summary>
        /// MeasurementTimeStamp
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhTimeStampSearchCriteria MeasurementTimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the current uuid.
        /// </summary>
        /// <value>
        /// The current uuid.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CurrentUuid { get; set; }

        /// <summary>
        /// Gets or sets the measurement configuration UUID.
        /// </summary>
        /// <value>
        /// The measurement configuration UUID.
        /// </value>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria MeasurementConfig { get; set; }

        /// <summary>
        /// Selects the job data.
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria JobData { get; set; }
        
    }
}
