using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Update check intervals.
    /// </summary>
	[Serializable]
    public enum CheckForUpdatesInterval
    {
        /// <summary>
        /// Indicates the never interval.
        /// </summary>
        [XmlEnum("never")]
        [Translator("Never")] Never = 0,
        /// <summary>
        /// Indicates the weekly interval.
        /// </summary>
        [XmlEnum("weekly")]
        [Translator("Weekly")] Weekly = 1,
        /// <summary>
        /// Indicates the monthly interval.
        /// </summary>
        [XmlEnum("monthly")]
        [Translator("Monthly")] Monthly = 2
    }
}
