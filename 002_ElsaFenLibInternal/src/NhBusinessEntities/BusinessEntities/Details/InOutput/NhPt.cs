/*
 * Lists Pt100 and Pt1000 for XML serialization, with NotDefined 0, Pt100 1 and Pt1000 2, and
 * XmlEnum giving each serialized name.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.InOutput
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("Pt")]
   public enum NhPt
   {
      /// <summary>
      /// Zero value; with no XmlEnum it is written by its member name.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
    
      /// <remarks/>
      [XmlEnum(Name = "Pt100")]
      [XmlName("Pt100")]
      Pt100,
    
      /// <remarks/>
      [XmlEnum(Name = "Pt1000")]
      [XmlName("Pt1000")]
      Pt1000,
   }
}
