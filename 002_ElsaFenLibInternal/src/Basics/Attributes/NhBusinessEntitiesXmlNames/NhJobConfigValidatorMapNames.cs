////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhJobConfigValidatorMapNames.cs                              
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
  /// Static name table for one entity, with the same three members as each type nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhJobConfigValidatorMapNames
  {
    /// <summary>
    /// The runtime runs this once, before the first static member access.
    /// </summary>
    static NhJobConfigValidatorMapNames()
    {
      // One entry, equal to this type's name without Names.
      ClassNames = new List<String>{"NhJobConfigValidatorMap"};
      // Four keys, each mapped to a one-item list holding the key, so PropertyNames["Validator"]
      // gives {"Validator"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "JobConfig", new List<String>{"JobConfig"} }, { "Validator", new List<String>{"Validator"} }};
    }

    /// <summary>
    /// Assigning through the setter changes the list for every caller.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// An absent key makes the indexer throw KeyNotFoundException.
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
