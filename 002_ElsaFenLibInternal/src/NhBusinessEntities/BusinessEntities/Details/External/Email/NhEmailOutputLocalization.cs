/*
 * Lists email output localizations as underscore culture codes. Every member except NotDefined
 * carries an XmlEnum naming its serialized text and a matching XmlName. The member for Default is
 * written @default because its lowercase name is a C# keyword, while XmlEnum keeps its serialized
 * form as Default.
 */
using System;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Attributes;

namespace ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.External.Email
{
   /// <remarks/>
   [Serializable]
   [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vendor.example/synergia/")]
   [XmlName("EmailOutputLocalization")]
   public enum NhEmailOutputLocalization
   {
      /// <summary>
      /// Zero value; it has no XmlEnum, so it is serialized under its own member name.
      /// </summary>
      [XmlName("NotDefined")]
      NotDefined,
      
      /// <remarks/>
      [XmlEnum(Name="Default")]
      [XmlName("Default")]
      @default,
      
      /// <remarks/>
      [XmlEnum(Name="de_DE")]
      [XmlName("de_DE")]
      de_DE,
      
      /// <remarks/>
      [XmlEnum(Name="es_ES")]
      [XmlName("es_ES")]
      es_ES,
      
      /// <remarks/>
      [XmlEnum(Name="zh_CN")]
      [XmlName("zh_CN")]
      zh_CN,
      
      /// <remarks/>
      [XmlEnum(Name="fr_FR")]
      [XmlName("fr_FR")]
      fr_FR,
      
      /// <remarks/>
      [XmlEnum(Name="ja_JP")]
      [XmlName("ja_JP")]
      ja_JP,

      /// <remarks/>
      [XmlEnum(Name="en_GB")]
      [XmlName("en_GB")]
      en_GB,
      
      /// <remarks/>
      [XmlEnum(Name="ru_RU")]
      [XmlName("ru_RU")]
      ru_RU,
   }
}
