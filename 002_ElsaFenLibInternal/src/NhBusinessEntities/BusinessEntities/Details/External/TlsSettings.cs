/*
 * Lists TLS modes for XML serialization. XmlEnum maps StartTls to StartTLS and Ssl to SSL, so the
 * serialized text differs in case from the member names.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("TlsSettings")]
   public enum TlsSettings
   {
      /// <summary>
      /// Zero value, distinct from None; with no XmlEnum its member name is written.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
     
      /// <remarks/>
      [XmlEnum(Name = "None")]
      [XmlName("None")]
      None,
     
      /// <remarks/>
      [XmlEnum(Name = "StartTLS")]
      [XmlName("StartTLS")]
      StartTls,
     
      /// <remarks/>
      [XmlEnum(Name = "SSL")]
      [XmlName("SSL")]
      Ssl,
   }
}
