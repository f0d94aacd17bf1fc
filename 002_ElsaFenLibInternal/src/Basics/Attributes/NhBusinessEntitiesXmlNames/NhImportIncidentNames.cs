////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhImportIncidentNames.cs                                     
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
  /// Static per-entity name table nested in NhBusinessEntitiesXmlNames, holding one class name and
  /// a property name map.
  /// </summary>
  public static class NhImportIncidentNames
  {
    /// <summary>
    /// Runs once, before the first use of a static member.
    /// </summary>
    static NhImportIncidentNames()
    {
      // A one-item list.
      ClassNames = new List<String>{"NhImportIncident"};
      // Seven keys. Every list holds only its own key, so for this entity the key and the name
      // always match, for example "ImportUser" gives {"ImportUser"}.
      PropertyNames = new Dictionary<string, List<string>>{{ "Automatic", new List<String>{"Automatic"} }, { "ComputerName", new List<String>{"ComputerName"} }, { "CreationOrder", new List<String>{"CreationOrder"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "Date", new List<String>{"Date"} }, { "ImportComment", new List<String>{"ImportComment"} }, { "ImportUser", new List<String>{"ImportUser"} }};
    }

    /// <summary>
    /// Assigning through the public setter swaps the list for all callers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Lookups are case-sensitive, and an absent key throws through the indexer.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// False for every input, including null.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
