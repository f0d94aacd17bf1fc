////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhJobConfigNames.cs                                          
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
  /// Per-entity name table nested in NhBusinessEntitiesXmlNames, set up once and then read through
  /// static properties.
  /// </summary>
  public static class NhJobConfigNames
  {
    /// <summary>
    /// The runtime runs this once, before any static member is first used.
    /// </summary>
    static NhJobConfigNames()
    {
      // One entry, equal to this type's name without Names.
      ClassNames = new List<String>{"NhJobConfig"};
      // Nineteen keys. Only "JobConfigDetailsObject" maps to a name other than itself,
      // {"JobConfigDetails"}. Every other key repeats in its one-item list, for example
      // "IsTriggerValidatorJob" gives {"IsTriggerValidatorJob"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "AlarmLevel", new List<String>{"AlarmLevel"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "IsTriggerValidatorJob", new List<String>{"IsTriggerValidatorJob"} }, { "JobType", new List<String>{"JobType"} }, { "JobConfigDetailsObject", new List<String>{"JobConfigDetails"} }, { "Name", new List<String>{"Name"} }, { "ReadOnly", new List<String>{"ReadOnly"} }, { "Enabled", new List<String>{"Enabled"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }, { "Device", new List<String>{"Device"} }, { "ParentCharacteristicValue", new List<String>{"ParentCharacteristicValue"} }};
    }

    /// <summary>
    /// A caller can replace this through the public setter, with process-wide effect.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Lookups are case-sensitive, and an unlisted key throws through the indexer.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false for every tagName, null included.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
