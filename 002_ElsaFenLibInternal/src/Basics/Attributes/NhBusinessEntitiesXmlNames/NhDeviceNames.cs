////////////////////////////////////////////////////////////////// 
// Auto generated code:                                             
//   File:                                                          
//     NhDeviceNames.cs                                             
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
  /// Per-entity name table nested in NhBusinessEntitiesXmlNames, filled once and then read through
  /// its static properties.
  /// </summary>
  public static class NhDeviceNames
  {
    /// <summary>
    /// Sets up both collections before any static member is first used.
    /// </summary>
    static NhDeviceNames()
    {
      // The single class name, equal to this type's name minus Names.
      ClassNames = new List<String>{"NhDevice"};
      // 24 keys. Most map to a list that holds only the key, but three keys ending in Object map
      // to the name without that suffix: PropertyNames["DeviceDetailsObject"] gives
      // {"DeviceDetails"}. "AdditionalInfo" is the only key with two names, {"AdditionalInfo",
      // "AdditionalInfoGuid"}, so a caller that reads only element 0 sees just the first.
      PropertyNames = new Dictionary<string, List<string>>{{ "Active", new List<String>{"Active"} }, { "AlarmLevel", new List<String>{"AlarmLevel"} }, { "BaseUuid", new List<String>{"BaseUuid"} }, { "ChangeDate", new List<String>{"ChangeDate"} }, { "ChangeUser", new List<String>{"ChangeUser"} }, { "CreateDate", new List<String>{"CreateDate"} }, { "CreateUser", new List<String>{"CreateUser"} }, { "CurrentUuid", new List<String>{"CurrentUuid"} }, { "DeviceDetailsObject", new List<String>{"DeviceDetails"} }, { "FirmwareVersion", new List<String>{"FirmwareVersion"} }, { "LastFetchedJobDataUuid", new List<String>{"LastFetchedJobDataUuid"} }, { "Name", new List<String>{"Name"} }, { "ReadOnly", new List<String>{"ReadOnly"} }, { "RemoteDetailsObject", new List<String>{"RemoteDetails"} }, { "SerialNumber", new List<String>{"SerialNumber"} }, { "SortOrder", new List<String>{"SortOrder"} }, { "Sync", new List<String>{"Sync"} }, { "VersionDetailsObject", new List<String>{"VersionDetails"} }, { "AdditionalInfo", new List<string>{"AdditionalInfo", "AdditionalInfoGuid"} }, { "AdminUser", new List<String>{"AdminUser"} }, { "DeviceType", new List<String>{"DeviceType"} }, { "Parent", new List<String>{"Parent"} }, { "RemoteSetting", new List<String>{"RemoteSetting"} }, { "Structure", new List<String>{"Structure"} }};
    }

    /// <summary>
    /// Has a public setter, so assigning it replaces the list for the whole process.
    /// </summary>
    public static List<string> ClassNames { get; set; }
    /// <summary>
    /// The indexer throws for a missing key. Both the keys and the names in the lists are
    /// case-sensitive strings.
    /// </summary>
    public static Dictionary<string, List<string>> PropertyNames { get; set; }

    /// <summary>
    /// Always returns false, whatever tagName holds.
    /// </summary>
    public static bool Ignore(string tagName)
    {
      return false;
    }
  }
  }
}
