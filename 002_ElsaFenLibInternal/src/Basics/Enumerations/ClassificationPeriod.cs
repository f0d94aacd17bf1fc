/*
 * Lists classification periods with explicit values 0 to 8. Each period pairs XmlEnum and XmlName
 * text equal to its name with a lowercase Filename text that can be shorter, such as Continuously
 * → "continuous" and UserDefined → "user".
 */
using System;
using System.Xml.Serialization;

using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.Basics.Enumerations
{
    /// <summary>
    /// Defines the available classification periods
    /// </summary>
    [Serializable()]
    [XmlType(Namespace = "http://vendor.example/synergia/", IncludeInSchema = false)]
    [XmlName("ClassificationPeriod")]
    public enum ClassificationPeriod
    {
        /// <summary>
        /// Without XmlEnum, XmlSerializer writes and reads the member name, here "NotDefined",
        /// which is also the value 0 default.
        /// </summary>
        [XmlName("NotDefined")]
        [Filename("NotDefined")]
        NotDefined = 0,
        [XmlEnum("Hourly")]
        [XmlName("Hourly")]
        [Filename("hourly")]
        Hourly = 1,
        [XmlEnum("Daily")]
        [XmlName("Daily")]
        [Filename("daily")]
        Daily = 2,
        [XmlEnum("Weekly")]
        [XmlName("Weekly")]
        [Filename("weekly")]
        Weekly = 3,
        [XmlEnum("Monthly")]
        [XmlName("Monthly")]
        [Filename("monthly")]
        Monthly = 4,
        [XmlEnum("Yearly")]
        [XmlName("Yearly")]
        [Filename("yearly")]
        Yearly = 5,
        [XmlEnum("Continuously")]
        [XmlName("Continuously")]
        [Filename("continuous")]
        Continuously = 6,
        [XmlEnum("UserDefined")]
        [XmlName("UserDefined")]
        [Filename("user")]
        UserDefined = 7,
        /// <summary>
        /// Initial carries no Filename attribute, unlike the periods 1 to 7.
        /// </summary>
        [XmlEnum("Initial")]
        [XmlName("Initial")]
        Initial = 8
    }
}
