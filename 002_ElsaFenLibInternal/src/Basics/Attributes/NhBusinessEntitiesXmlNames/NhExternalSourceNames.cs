////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhExternalSourceNames.cs                                     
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
  /// Per-entity name table nested in NhBusinessEntitiesXmlNames, initialized once and read through
  /// static properties.
  /// </summary>
  public static class NhExternalSourceNames
  {
    /// <summary>
    /// Fills both collections before any static member is first touched.
    /// </summary>
    static NhExternalSourceNames()
    {
      // A single entry, equal to this type's name without Names.
      ClassNames = new List<String>{"NhExternalSource"};
      // Fourteen keys. "Unit" maps to two names, {"Unit", "InputUnit"}, and
      // "ExternalSourceDetailsObject" maps to {"ExternalSourceDetails"}. Each remaining key maps
      // to a list holding only itself.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "ExternalSourceDetailsObject", new List<String>{"ExternalSourceDetails"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "Name", new List<String>{"Name"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }, { "ExternalDevice", new List<String>{"ExternalDevice"} }, { "Unit", new List<string>{"Unit", "InputUnit"} }};
    }

    /// <summary>
    /// The public setter allows replacement, which then applies process-wide.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The default string comparer makes keys case-sensitive, and a missing key throws.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Always false.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
