using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ElsaFen.LibInternal.Basics.Enumerations;
// 
// Dieser Quellcode wurde automatisch generiert von xsd, Version=2.0.50727.1432.
// 


namespace ElsaFen.LibInternal.Tools.UnitConverter.Helpers.Definitions {

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
  public class UnitDefinitions {

    [System.Xml.Serialization.XmlElementAttribute("UnitType")]
    public List<UnitType> UnitTypes {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Device {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class UnitType {

    [System.Xml.Serialization.XmlArrayItemAttribute("Locale", IsNullable=true)]
    public List<Locale> Locales {
      get;
      set;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Integrate", IsNullable=true)]
    public List<Integrate> Integrations {
      get;
      set;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Differentiate", IsNullable=true)]
    public List<Differentiate> Differentiations {
      get;
      set;
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Profile", IsNullable=true)]
    public List<Profile> Profiles {
      get;
      set;
    }

    [System.Xml.Serialization.XmlElementAttribute("Group")]
    public List<Group> Groups {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DisplayName {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid GUID {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid SIUnit {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool UserEditable {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Group {

    [System.Xml.Serialization.XmlArrayItemAttribute("Unit", IsNullable=false)]
    public List<Unit> Units {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool LiveViewDisable {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid DefaultUnit {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Origin Origin {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NoYAxis {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid GUID {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Integrate {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Formula {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid IntegratedUnit {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Differentiate {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Formula {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid DifferentiatedUnit {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Locale {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Country {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DisplayName {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Profile {

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public UnitProfile ProfileType {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid PreferredUnit {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AutoScale {
      get;
      set;
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class Unit {

    [System.Xml.Serialization.XmlArrayItemAttribute("Locale", IsNullable=true)]
    public List<Locale> Locales {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DisplayName {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Alias {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ToSI {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FromSI {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ApplyToData {
      get;
      set;
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public Guid GUID {
      get;
      set;
    }

    public override string ToString()
    {
      return DisplayName;
    }
  }
}
