////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhLicenseNames.cs                                            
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
  /// Static name table for one entity, following the same pattern as the other types nested in
  /// NhBusinessEntitiesXmlNames.
  /// </summary>
  public static class NhLicenseNames
  {
    /// <summary>
    /// The runtime invokes this once, before the first static member access.
    /// </summary>
    static NhLicenseNames()
    {
      // One entry, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhLicense"};
      // Eight keys. Each maps to a one-item list holding only itself, for example
      // PropertyNames["LicenseDetails"] gives {"LicenseDetails"}. Unlike in several sibling types,
      // no key here ends in Object or carries a second name.
      PropertyNames = new Dictionary<string, List<string>>{{ "ActivateDetails", new List<String>{"ActivateDetails"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "LicenseDetails", new List<String>{"LicenseDetails"} }, { "UpdatedLicense", new List<String>{"UpdatedLicense"} }};
    }

    /// <summary>
    /// The setter lets any caller swap the list for all later readers.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The lists are mutable and shared. The indexer throws KeyNotFoundException for an unlisted
    /// key.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false whatever tagName is, including null.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
