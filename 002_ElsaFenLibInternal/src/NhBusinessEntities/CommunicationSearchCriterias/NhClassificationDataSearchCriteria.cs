namespace ElsaFen.LibInternal.NhBusinessEntities.CommunicationSearchCriterias
{
    using System;
    using Basics.Communication.SmartProduct;
    using Base;
    using Interfaces;

    /// <summary>
    ///     A class for search criteria selection, usable for CommunicationSearchCriteria membership in SearchCriteriaRootType.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://vendor.example/synergia/")]
    public class NhClassificationDataSearchCriteria : SearchCriteriaBaseType, IUuidSearchable
    {
        /// <summary>
        ///     element of current uuid
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CurrentUuid { get; set; }

        /// <summary>
        ///     period type
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUInt32SearchCriteria PeriodType { get; set; }

        /// <summary>
        ///     data type
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUInt32SearchCriteria DataType { get; set; }

        /// <summary>
        ///     start time stamp
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhTimeStampSearchCriteria StartTimeStamp { get; set; }

        /// <summary>
        ///     end time stamp
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhTimeStampSearchCriteria EndTimeStamp { get; set; }
        

        /// <summary>
        ///     modified time stamp
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhTimeStampSearchCriteria ModifiedTimeStamp { get; set; }

        /// <summary>
        ///     configuration of characteristic value
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CharacteristicValueConfig { get; set; }

        /// <summary>
        ///     base uuid of the characteristic value configuration
        /// </summary>
        [System.Xml.Serialization.XmlElement]
        public NhUuidSearchCriteria CharacteristicValueConfigBaseUuid { get; set; }
    }
}
