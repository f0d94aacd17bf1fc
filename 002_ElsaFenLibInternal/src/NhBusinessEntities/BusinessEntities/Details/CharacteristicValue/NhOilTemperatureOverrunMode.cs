/*
 * Lists overrun modes for XML: XmlEnum sets the text XmlSerializer reads and writes, and the
 * custom XmlName attribute repeats the same name.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.CharacteristicValue
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("OilTemperatureOverrunMode")]
   public enum NhOilTemperatureOverrunMode
   {
      /// <summary>
      /// NotDefined is the zero value and has no XmlEnum, so XmlSerializer uses the member name
      /// itself.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
      
      /// <remarks/>
      [XmlEnum(Name = "Time")]
      [XmlName("Time")]
      Time,
      
      /// <remarks/>
      [XmlEnum(Name = "Percent")]
      [XmlName("Percent")]
      Percent,
   }
}
