/*
 * Lists trigger events for XML, mapping short member names to the upper-case names used in the
 * serialized text: five oil temperature conditions against the theta limits, then system fault,
 * sensor fault and system temperature out of range. Members take implicit values from NotDefined
 * at 0, so SystemFault is 6. Inserting a member shifts the numbers of all that follow, which
 * changes any stored numeric value.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("EventTriggerEvent")]
   public enum NhEventTriggerEvent
   {
      /// <summary>
      /// Has no XmlEnum, so XmlSerializer writes it under its member name, while the others map to
      /// prefixed names such as EVENT_OIL_TEMPERATURE_LT_THETA_MIN for LtThetaMin.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
      
      /// <remarks/>
      [XmlEnum(Name="EVENT_OIL_TEMPERATURE_LT_THETA_MIN")]
      [XmlName("EVENT_OIL_TEMPERATURE_LT_THETA_MIN")]
      LtThetaMin,
      
      /// <remarks/>
      [XmlEnum(Name="EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      [XmlName("EVENT_OIL_TEMPERATURE_SHORTTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      ShorttimeGtThetaMaxLtThetaMaxShort,
      
      /// <remarks/>
      [XmlEnum(Name="EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      [XmlName("EVENT_OIL_TEMPERATURE_LONGTIME_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      LongtimeGtThetaMaxLtThetaMaxShort,
      
      /// <remarks/>
      [XmlEnum(Name="EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      [XmlName("EVENT_OIL_TEMPERATURE_PERCENT_GT_THETA_MAX_LT_THETA_MAX_SHORT")]
      PercentGtThetaMaxLtThetaMaxShort,
      
      /// <remarks/>
      [XmlEnum(Name="EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT")]
      [XmlName("EVENT_OIL_TEMPERATURE_GT_THETA_MAX_SHORT")]
      GtThetaMaxShort,
      
      /// <remarks/>
      [XmlEnum(Name="SYSTEM_FAULT")]
      [XmlName("SYSTEM_FAULT")]
      SystemFault,
      
      /// <remarks/>
      [XmlEnum(Name="SENSOR_FAULT")]
      [XmlName("SENSOR_FAULT")]
      SensorFault,
      
      /// <remarks/>
      [XmlEnum(Name="SYSTEM_TEMPERATURE_OUT_OF_RANGE")]
      [XmlName("SYSTEM_TEMPERATURE_OUT_OF_RANGE")]
      SystemTemperatureOutOfRange,
   }
}
