////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhImportIncidentsStructureMachineDeviceMapNames.cs           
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
  public static class NhImportIncidentsStructureMachineDeviceMapNames
  {
    /// <summary>
    /// The runtime invokes this once, so both properties are set before they are first read.
    /// </summary>
    static NhImportIncidentsStructureMachineDeviceMapNames()
    {
      // Holds one name, equal to this type's name without Names.
      ClassNames = new List<String>{"NhImportIncidentsStructureMachineDeviceMap"};
      // Six keys. Each maps to a list containing only the key, so PropertyNames["FullySuccess"]
      // gives {"FullySuccess"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "CurrentUuid", new List<String>{"CurrentUuid"} }, { "FullySuccess", new List<String>{"FullySuccess"} }, { "Device", new List<String>{"Device"} }, { "ImportIncident", new List<String>{"ImportIncident"} }, { "Machine", new List<String>{"Machine"} }, { "Structure", new List<String>{"Structure"} }};
    }

    /// <summary>
    /// The public setter replaces the list process-wide.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The indexer throws for an unknown key. The lists are mutable and shared.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false whatever is passed.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
