////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhExternalOutputNames.cs                                     
//                                                                  
//   Created with:                                                   
//     T4 template                                                  
//       AttributeBasedCode.tt                                      
//                                                                  
//   Summary:                                                       
//     Class definition to create names for faster                  
//     and more secure access to NH-Entities.                       
//     Do all changes to make on                                    
//       AttributeBasedCode.tt                                      
////////////////////////////////////////////////////////////////// 

using System;
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
  public static partial class NhBusinessEntitiesXmlNames
  {
  /// <summary>
  /// Static name table for a single entity, shaped like the other types nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhExternalOutputNames
  {
    /// <summary>
    /// The runtime calls this once, before the first static member access, so the properties are
    /// never null on first read.
    /// </summary>
    static NhExternalOutputNames()
    {
      // Exactly one class name.
      ClassNames = new List<String>{"NhExternalOutput"};
      // Seventeen keys, each mapped to a one-item list. Only "ExternalOutputDetailsObject" maps to
      // a name different from its key, {"ExternalOutputDetails"}. All others repeat the key, for
      // example PropertyNames["OutputRegister"] gives {"OutputRegister"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "AsciiName", new List<String>{"AsciiName"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "ExternalOutputDetailsObject", new List<String>{"ExternalOutputDetails"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "IsStatusRegister", new List<String>{"IsStatusRegister"} }, { "MeasurementConfig", new List<String>{"MeasurementConfig"} }, { "Name", new List<String>{"Name"} }, { "OutputRegister", new List<String>{"OutputRegister"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "CharacteristicValueConfig", new List<String>{"CharacteristicValueConfig"} }, { "ExternalDevice", new List<String>{"ExternalDevice"} }};
    }

    /// <summary>
    /// A caller can overwrite this through the setter, and all later readers see the change.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The lists are mutable, shared instances, and the indexer throws for an unlisted key.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// False regardless of tagName, null included.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
