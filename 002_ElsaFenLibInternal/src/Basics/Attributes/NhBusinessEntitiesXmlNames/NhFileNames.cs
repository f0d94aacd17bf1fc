////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhFileNames.cs                                               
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
  /// Maps the NhFile entity to XML tags. It has only two properties, CurrentUuid and Payload.
  /// </summary>
  public static class NhFileNames
  {
    static NhFileNames()
    {
      ClassNames = new List<String>{"NhFile"};
      // Each tag is identical to its property name, and there are no alternatives.
      PropertyNames = new Dictionary<string, List<string>>{{ "CurrentUuid", new List<String>{"CurrentUuid"} }, { "Payload", new List<String>{"Payload"} }};
    }

    public static List<string> ClassNames { get; set; }
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Always false. The tagName argument, null included, has no effect on the result.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
