////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhJobConfigTriggerMapNames.cs                                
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
  /// Name table for one entity, shaped like the other types nested in NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhJobConfigTriggerMapNames
  {
    /// <summary>
    /// Runs once, before the first access to a static member.
    /// </summary>
    static NhJobConfigTriggerMapNames()
    {
      // A one-item list, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhJobConfigTriggerMap"};
      // Four keys. Each maps to a list holding only itself, so PropertyNames["Trigger"] gives
      // {"Trigger"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "JobConfig", new List<String>{"JobConfig"} }, { "Trigger", new List<String>{"Trigger"} }};
    }

    /// <summary>
    /// The public setter replaces the list for all later readers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The indexer throws for any key other than these four.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// False for any input.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
