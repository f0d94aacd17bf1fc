////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhLogicalInputChannelTypeNames.cs                            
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
  /// Static name table for one entity, shaped like its sibling types in NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhLogicalInputChannelTypeNames
  {
    /// <summary>
    /// The runtime runs this once, so both properties are set before anything reads them.
    /// </summary>
    static NhLogicalInputChannelTypeNames()
    {
      // A one-item list, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhLogicalInputChannelType"};
      // Ten keys. Each maps to a list holding only the key, so PropertyNames["ReadOnly"] gives
      // {"ReadOnly"}, and no key here carries a second name.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "Name", new List<String>{"Name"} }, { "ReadOnly", new List<String>{"ReadOnly"} }, { "AdditionalInfo", new List<String>{"AdditionalInfo"} }};
    }

    /// <summary>
    /// Assigning through the public setter swaps the list for all later callers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The lists are mutable and shared, and the indexer throws KeyNotFoundException for a key
    /// other than these ten.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// False for any tagName, null included.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
