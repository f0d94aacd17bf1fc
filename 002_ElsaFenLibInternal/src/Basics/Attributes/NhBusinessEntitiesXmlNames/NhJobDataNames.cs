////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhJobDataNames.cs                                            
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
  /// Per-entity name table nested in NhBusinessEntitiesXmlNames, filled once by the static
  /// constructor.
  /// </summary>
  public static class NhJobDataNames
  {
    /// <summary>
    /// Runs before the first use of any static member and sets both properties.
    /// </summary>
    static NhJobDataNames()
    {
      // A single class name.
      ClassNames = new List<String>{"NhJobData"};
      // Six keys. "TimeStamp" maps to two names, {"TimeStamp", "MeasurementTimeStamp"}, and each
      // of the other five maps to a list holding only itself.
      PropertyNames = new Dictionary<string, List<string>>{{ "CurrentUuid", new List<String>{"CurrentUuid"} }, { "ExportDate", new List<String>{"ExportDate"} }, { "Exported", new List<String>{"Exported"} }, { "LastCommunication", new List<String>{"LastCommunication"} }, { "TimeStamp", new List<string>{"TimeStamp", "MeasurementTimeStamp"} }, { "JobConfig", new List<String>{"JobConfig"} }};
    }

    /// <summary>
    /// The public setter allows process-wide replacement.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// Keys are case-sensitive, and the indexer throws for one that is missing.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Returns false for every tagName.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
