////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhDbVersionNames.cs                                          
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
  /// Static holder of the names for one entity, nested in the partial NhBusinessEntitiesXmlNames
  /// alongside sibling types that have the same three members.
  /// </summary>
  public static class NhDbVersionNames
  {
    /// <summary>
    /// The runtime runs this once, before the first use of any static member, so both properties
    /// are filled before any caller reads them.
    /// </summary>
    static NhDbVersionNames()
    {
      // Holds one entry, the type's own name without the Names suffix.
      ClassNames = new List<String>{"NhDbVersion"};
      // Fifteen keys, each mapped to a one-item list that holds the key itself, for example
      // PropertyNames["Idx"] gives {"Idx"}. A repeated key would make the initializer's Add throw
      // and fail type initialization.
      PropertyNames = new Dictionary<string, List<string>>{{ "ChangeDate", new List<String>{"ChangeDate"} }, { "Copyright", new List<String>{"Copyright"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "DbType", new List<String>{"DbType"} }, { "DbTypeName", new List<String>{"DbTypeName"} }, { "DbVersion", new List<String>{"DbVersion"} }, { "Guid", new List<String>{"Guid"} }, { "Idx", new List<String>{"Idx"} }, { "IdxChangeUser", new List<String>{"IdxChangeUser"} }, { "IdxCreateUser", new List<String>{"IdxCreateUser"} }, { "IdxTblDbVersion", new List<String>{"IdxTblDbVersion"} }, { "IsProtected", new List<String>{"IsProtected"} }, { "SoftwareVersion", new List<String>{"SoftwareVersion"} }, { "TimeStamp", new List<String>{"TimeStamp"} }};
    }

    /// <summary>
    /// The public setter lets any caller replace the list for every later reader.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The default comparer is case-sensitive, so a lookup with "dbversion" finds nothing, and the
    /// indexer throws KeyNotFoundException for an absent key.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false for any tagName, null included, so this entity never marks a tag to be
    /// skipped.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
