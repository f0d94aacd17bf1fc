////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhExternalDeviceNames.cs                                     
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
  /// Static name table nested in NhBusinessEntitiesXmlNames, with the same three members as each
  /// sibling type.
  /// </summary>
  public static class NhExternalDeviceNames
  {
    /// <summary>
    /// Runs once, before the first use, and fills both properties.
    /// </summary>
    static NhExternalDeviceNames()
    {
      // One entry, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhExternalDevice"};
      // Fourteen keys. "ConfigVersionCounter" carries two names, {"ConfigVersionCounter",
      // "OutputConfigVersion"}, and "ExternalDeviceDetailsObject" maps to
      // {"ExternalDeviceDetails"}. Every other key maps to a list that holds only itself. A
      // duplicated key here would make Add throw during type initialization.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "ConfigVersionCounter", new List<string>{"ConfigVersionCounter", "OutputConfigVersion"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "ExternalDeviceDetailsObject", new List<String>{"ExternalDeviceDetails"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "Name", new List<String>{"Name"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "VersionRegister", new List<String>{"VersionRegister"} }, { "Device", new List<String>{"Device"} }};
    }

    /// <summary>
    /// The public setter replaces the list for all callers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Lookups are case-sensitive, and an absent key throws through the indexer.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false for any input.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
