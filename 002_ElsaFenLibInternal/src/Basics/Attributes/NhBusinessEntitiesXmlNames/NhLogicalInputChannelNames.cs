////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhLogicalInputChannelNames.cs                                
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
  /// Name table for one entity, with the same members as the other types nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhLogicalInputChannelNames
  {
    /// <summary>
    /// Runs once, before the first static member access, and fills both collections.
    /// </summary>
    static NhLogicalInputChannelNames()
    {
      // A single entry, equal to this type's name without Names.
      ClassNames = new List<String>{"NhLogicalInputChannel"};
      // Seventeen keys. Only "Unit" has two names, {"Unit", "DisplayUnit"}, and each of the other
      // sixteen maps to a list holding only itself, for example "Scale" gives {"Scale"}. A
      // repeated key would make Add throw during type initialization.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "Name", new List<String>{"Name"} }, { "Offset", new List<String>{"Offset"} }, { "Scale", new List<String>{"Scale"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }, { "Device", new List<String>{"Device"} }, { "ExternalSource", new List<String>{"ExternalSource"} }, { "InputConfig", new List<String>{"InputConfig"} }, { "LogicalInputChannelType", new List<String>{"LogicalInputChannelType"} }, { "Unit", new List<string>{"Unit", "DisplayUnit"} }};
    }

    /// <summary>
    /// The public setter replaces the list for every later reader.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Lookups use the case-sensitive default comparer, and an absent key throws through the
    /// indexer.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Always returns false.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
