////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhDeviceMachineMapNames.cs                                   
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
  /// Name table for the entity in ClassNames, with the same member set as the other types nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhDeviceMachineMapNames
  {
    /// <summary>
    /// Fills both properties once, before the first static member access.
    /// </summary>
    static NhDeviceMachineMapNames()
    {
      // One entry, which matches this type's name without its Names suffix.
      ClassNames = new List<String>{"NhDeviceMachineMap"};
      // Four keys. Each list holds only its own key, so PropertyNames["Machine"][0] is "Machine".
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "Device", new List<String>{"Device"} }, { "Machine", new List<String>{"Machine"} }};
    }

    /// <summary>
    /// The setter allows replacement at runtime, and the new list is then shared by all readers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The lists are mutable, so code that adds to one changes what every later lookup sees.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Every input, including null, yields false.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
