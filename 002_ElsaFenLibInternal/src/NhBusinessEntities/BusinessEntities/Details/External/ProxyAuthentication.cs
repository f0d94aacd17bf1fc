/*
 * Lists proxy authentication choices for XML serialization. NotDefined, the zero value, stays
 * apart from an explicit None, so an unset value differs from a chosen no-authentication.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("ProxyAuthentication")]
   public enum ProxyAuthentication
   {
      /// <summary>
      /// Has no XmlEnum, so it is serialized under its member name.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
    
      /// <remarks/>
      [XmlEnum(Name = "None")]
      [XmlName("None")]
      None,
     
      /// <remarks/>
      [XmlEnum(Name = "Basic")]
      [XmlName("Basic")]
      Basic,
     
      /// <remarks/>
      [XmlEnum(Name = "Ntlm")]
      [XmlName("Ntlm")]
      Ntlm,
   }
}
