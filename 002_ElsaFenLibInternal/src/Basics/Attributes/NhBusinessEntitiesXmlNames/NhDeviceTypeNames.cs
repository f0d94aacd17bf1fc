////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhDeviceTypeNames.cs                                         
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
  /// Name table for one entity, following the same pattern as its sibling types in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhDeviceTypeNames
  {
    /// <summary>
    /// The runtime runs this once, before the first access to a static member.
    /// </summary>
    static NhDeviceTypeNames()
    {
      // A list of length one.
      ClassNames = new List<String>{"NhDeviceType"};
      // Four keys. "DeviceTypeDetailsObject" maps to {"DeviceTypeDetails"}, dropping the Object
      // suffix, while each of the other three maps to a list holding only its own key,
      // "AdditionalInfo" included.
      PropertyNames = new Dictionary<string, List<string>>{{ "CurrentUuid", new List<String>{"CurrentUuid"} }, { "DeviceTypeDetailsObject", new List<String>{"DeviceTypeDetails"} }, { "Name", new List<String>{"Name"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }};
    }

    /// <summary>
    /// Replacing this through the setter affects every later reader.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Looking up a key that is not listed throws KeyNotFoundException.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// False for every tagName, including null.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
