////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhInputConfigNames.cs                                        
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
  /// Static name table for one entity, following the pattern of the other types nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhInputConfigNames
  {
    /// <summary>
    /// Runs once, before the first static member access, and fills both collections.
    /// </summary>
    static NhInputConfigNames()
    {
      // A single class name, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhInputConfig"};
      // Seventeen keys. "Unit" carries two names, {"Unit", "SignalUnit"}, and
      // "InputConfigDetailsObject" maps to {"InputConfigDetails"}. Every other key maps to a list
      // holding only itself. A duplicate key would make Add throw at type initialization.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "InputConfigDetailsObject", new List<String>{"InputConfigDetails"} }, { "IsConstantInput", new List<String>{"IsConstantInput"} }, { "ReadOnly", new List<String>{"ReadOnly"} }, { "SampleRate", new List<String>{"SampleRate"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }, { "Channel", new List<String>{"Channel"} }, { "Sensor", new List<String>{"Sensor"} }, { "Unit", new List<string>{"Unit", "SignalUnit"} }};
    }

    /// <summary>
    /// The setter lets a caller replace the list for every later reader.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Keys are case-sensitive, and the indexer throws KeyNotFoundException for one that is not
    /// listed.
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
