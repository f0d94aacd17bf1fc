////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhFirmwareNames.cs                                           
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
  /// Name table for one entity, shaped like its sibling types in NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhFirmwareNames
  {
    /// <summary>
    /// The runtime runs this once, ahead of the first static member access.
    /// </summary>
    static NhFirmwareNames()
    {
      // One entry, matching this type's name minus Names.
      ClassNames = new List<String>{"NhFirmware"};
      // Five keys. Each maps to a one-item list holding the key itself, so PropertyNames["Hash"]
      // gives {"Hash"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "CurrentUuid", new List<String>{"CurrentUuid"} }, { "Hash", new List<String>{"Hash"} }, { "Product", new List<String>{"Product"} }, { "Version", new List<String>{"Version"} }, { "File", new List<String>{"File"} }};
    }

    /// <summary>
    /// The setter replaces the list for every later reader.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The indexer throws KeyNotFoundException for a key other than the five above.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false for any tagName.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
