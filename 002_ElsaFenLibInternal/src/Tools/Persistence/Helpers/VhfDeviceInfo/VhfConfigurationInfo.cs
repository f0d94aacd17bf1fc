/*
 * Holds the settings carried by a VhfTimesignalInfo: speed, the job, measurement and
 * characteristic-value configuration names, a demodulation flag and an integration byte. It is a
 * plain data class mapped for both XmlSerializer and protobuf-net.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace ElsaFen.LibInternal.Tools.Persistence.Helpers.VhfDeviceInfo
{
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://vendor.example/synergia/")]
    [Serializable]
    [ProtoContract]
    public class VhfConfigurationInfo
    {
        private double speed;
        private string jobConfigName;
        private string measurementConfigName;
        private string characteristicValueConfigName;
        private bool demodulation;
        /// <summary>
        /// Stored as a single byte, so its values range from 0 to 255.
        /// </summary>
        private byte integration;

        /// <summary>
        /// Protobuf field numbers identify each property on the wire and follow alphabetical
        /// property order, while the XML Order values set a different element sequence with Speed
        /// first; renumbering either one changes the stored format.
        /// </summary>
        [ProtoMember(1)]
        [XmlElement("CharacteristicValueConfigName", Order = 4)]
        public string CharacteristicValueConfigName
        {
            get { return characteristicValueConfigName; }
            set { characteristicValueConfigName = value; }
        }

        [ProtoMember(2)]
        [XmlElement("Demodulation", Order = 5)]
        public bool Demodulation
        {
            get { return demodulation; }
            set { demodulation = value; }
        }

        [ProtoMember(3)]
        [XmlElement("Integration", Order = 6)]
        public byte Integration
        {
            get { return integration; }
            set { integration = value; }
        }

        [ProtoMember(4)]
        [XmlElement("JobConfigName", Order = 2)]
        public string JobConfigName
        {
            get { return jobConfigName; }
            set { jobConfigName = value; }
        }

        [ProtoMember(5)]
        [XmlElement("MeasurementConfigName", Order = 3)]
        public string MeasurementConfigName
        {
            get { return measurementConfigName; }
            set { measurementConfigName = value; }
        }

        [ProtoMember(6)]
        [XmlElement("Speed", Order = 0)]
        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }
    }
}
