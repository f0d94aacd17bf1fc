/*
 * Declares one static name table per entity from NhMachineBearingMap through NhTrigger, each
 * nested in the partial static class NhBusinessEntitiesXmlNames. Each table fills two static
 * properties once, in its static constructor. ClassNames lists the tag names that identify the
 * entity itself. PropertyNames maps each property name to the list of tag names accepted for it,
 * so a property can carry alternates, such as FilterConfigInput also being accepted as
 * InputFilter. Each table also has Ignore, which returns false for every tag name here. The tables
 * share no state, and the runtime builds each one on first access, so no call order is required.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    /// <summary>
    /// Name table for NhMachineBearingMap, the smallest shape in this group. It has four
    /// properties, each accepted under exactly one tag equal to its key, and no audit keys such as
    /// CreateDate or ChangeUser.
    /// </summary>
    public static class NhMachineBearingMapNames
    {
        /// <summary>
        /// The runtime runs this static constructor once, before the first read of ClassNames or
        /// PropertyNames or the first call to Ignore, so readers never see those properties null
        /// unless other code assigns null later. If any initializer here threw, for instance
        /// because of a duplicate dictionary key, every later use of this class would fail with a
        /// TypeInitializationException.
        /// </summary>
        static NhMachineBearingMapNames()
        {
            // There is one entry, so a tag identifies this entity only when it equals
            // "NhMachineBearingMap" exactly, since List<string>.Contains compares strings
            // ordinally and case-sensitively.
            ClassNames = new List<string>
            {
                "NhMachineBearingMap"
            };

            // Keys are property names and values list the tag names accepted for that property.
            // The collection initializer calls Add for each entry, so repeating a key throws
            // ArgumentException during type initialization. Lookups use the default string
            // comparer, so "active" does not find "Active".
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Bearing" , new List<string>
                        {
                            "Bearing"
                        }},           {"Machine" , new List<string>
                        {
                            "Machine"
                        }}                      };
        }

        /// <summary>
        /// The setter is public, so assigning a new list replaces it for every reader in the
        /// process. Because the list instance is shared, calling Add or Remove on it is also
        /// visible everywhere.
        /// </summary>
        public static List<string> ClassNames { get; set; }
        /// <summary>
        /// The same sharing rule applies as for ClassNames. Reading the indexer with a key that is
        /// not present throws KeyNotFoundException, while TryGetValue returns false instead.
        /// </summary>
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for every tag name, including null, without reading the argument, so this
        /// table never marks a tag as one to skip.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhMachine, with sixteen properties. These are the common Active, AlarmLevel,
    /// BaseUuid, audit, CurrentUuid, Name, ReadOnly, SortOrder and AdditionalInfo keys, plus the
    /// links Parent, Structure and Template.
    /// </summary>
    public static class NhMachineNames
    {
        /// <summary>
        /// Built once on first access to this class, independently of the other tables; running it
        /// does not initialise NhMachineBearingMapNames or any sibling.
        /// </summary>
        static NhMachineNames()
        {
            // A tag identifies an NhMachine only when it is exactly "NhMachine".
            ClassNames = new List<string>
            {
                "NhMachine"
            };

            // One entry has a key that differs from its tag: MachineDetailsObject is accepted only
            // under "MachineDetails". So PropertyNames["MachineDetailsObject"] yields
            // ["MachineDetails"], while PropertyNames["MachineDetails"] throws
            // KeyNotFoundException, because that string is a tag and not a key.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"AlarmLevel" , new List<string>
                        {
                            "AlarmLevel"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"MachineDetailsObject" , new List<string>
                        {
                            "MachineDetails"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"ReadOnly" , new List<string>
                        {
                            "ReadOnly"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"Parent" , new List<string>
                        {
                            "Parent"
                        }},           {"Structure" , new List<string>
                        {
                            "Structure"
                        }},           {"Template" , new List<string>
                        {
                            "Template"
                        }}                      };
        }

        /// <summary>
        /// Holds a list separate from every other table's ClassNames; changing it affects only
        /// NhMachine lookups.
        /// </summary>
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for any input, as in the other tables. A tag that matches no key in
        /// PropertyNames is therefore not reported as ignorable here either.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhMeasurementConfig, the largest in this group with nineteen properties, and
    /// one of the few where a property accepts two tags.
    /// </summary>
    public static class NhMeasurementConfigNames
    {
        /// <summary>
        /// Runs once per process, on first use of this class; the lists it creates belong to this
        /// table alone.
        /// </summary>
        static NhMeasurementConfigNames()
        {
            ClassNames = new List<string>
            {
                "NhMeasurementConfig"
            };

            // FilterConfigInput accepts "FilterConfigInput" or "InputFilter", and
            // FilterConfigOutput accepts "FilterConfigOutput" or "OutputFilter". In both lists the
            // key itself is at index 0 and the alternate at index 1.
            // MeasurementConfigDetailsObject maps only to the tag "MeasurementConfigDetails".
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"AlarmLevel" , new List<string>
                        {
                            "AlarmLevel"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Demodulation" , new List<string>
                        {
                            "Demodulation"
                        }},           {"FirmwareVersion" , new List<string>
                        {
                            "FirmwareVersion"
                        }},           {"MeasurementConfigDetailsObject" , new List<string>
                        {
                            "MeasurementConfigDetails"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"FilterConfigInput" , new List<string>
                        {
                            "FilterConfigInput",
"InputFilter"
                        }},           {"FilterConfigOutput" , new List<string>
                        {
                            "FilterConfigOutput",
"OutputFilter"
                        }},           {"JobConfig" , new List<string>
                        {
                            "JobConfig"
                        }},           {"LogicalInputChannel" , new List<string>
                        {
                            "LogicalInputChannel"
                        }},           {"MeasuringPoint" , new List<string>
                        {
                            "MeasuringPoint"
                        }},           {"Unit" , new List<string>
                        {
                            "Unit"
                        }}                      };
        }

        /// <summary>
        /// Identifies the entity by the single tag "NhMeasurementConfig".
        /// </summary>
        public static List<string> ClassNames { get; set; }
        /// <summary>
        /// Keys such as Active or Name also occur in other tables, but each table builds its own
        /// List instances, so editing one entry here leaves the matching entry elsewhere unchanged.
        /// </summary>
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always false; the tagName argument is not consulted.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhMeasurementData. Unlike the configuration tables, it has no Active,
    /// BaseUuid or audit keys, and it holds payload properties such as BinaryData, Spectrum and
    /// Timesignal.
    /// </summary>
    public static class NhMeasurementDataNames
    {
        static NhMeasurementDataNames()
        {
            ClassNames = new List<string>
            {
                "NhMeasurementData"
            };

            // TimeStamp accepts "TimeStamp" or "MeasurementTimeStamp", in that order, and
            // MeasurementDataDetailsObject is accepted only as "MeasurementDataDetails". Keys keep
            // their exact casing, so "Timesignal" with a lower-case s and "TimeStamp" with an
            // upper-case S must be looked up exactly as written.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Harmonics" , new List<string>
                        {
                            "Harmonics"
                        }},           {"MeasurementDataDetailsObject" , new List<string>
                        {
                            "MeasurementDataDetails"
                        }},           {"SavedByAlarmStatusChange" , new List<string>
                        {
                            "SavedByAlarmStatusChange"
                        }},           {"SpectrumCurrentUuid" , new List<string>
                        {
                            "SpectrumCurrentUuid"
                        }},           {"TimeStamp" , new List<string>
                        {
                            "TimeStamp", "MeasurementTimeStamp"
                        }},           {"BinaryData" , new List<string>
                        {
                            "BinaryData"
                        }},           {"Comment" , new List<string>
                        {
                            "Comment"
                        }},           {"CommentSpectrum" , new List<string>
                        {
                            "CommentSpectrum"
                        }},           {"JobData" , new List<string>
                        {
                            "JobData"
                        }},           {"MeasurementConfig" , new List<string>
                        {
                            "MeasurementConfig"
                        }},           {"Spectrum" , new List<string>
                        {
                            "Spectrum"
                        }},           {"Timesignal" , new List<string>
                        {
                            "Timesignal"
                        }}                      };
        }

        /// <summary>
        /// A single tag, "NhMeasurementData", identifies this entity.
        /// </summary>
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false regardless of tagName, so none of the thirteen properties is skipped on
        /// the grounds of this method.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhMeasuringPoint, with thirteen properties. Each is accepted under a single
    /// tag identical to its key, including MaxAlarmLevel alongside AlarmLevel, and the Machine
    /// link.
    /// </summary>
    public static class NhMeasuringPointNames
    {
        static NhMeasuringPointNames()
        {
            ClassNames = new List<string>
            {
                "NhMeasuringPoint"
            };

            // Because every list here holds exactly its own key, a lookup such as "MaxAlarmLevel"
            // yields ["MaxAlarmLevel"], and testing a tag against this table comes down to testing
            // whether it is a key.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"AlarmLevel" , new List<string>
                        {
                            "AlarmLevel"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"MaxAlarmLevel" , new List<string>
                        {
                            "MaxAlarmLevel"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"Machine" , new List<string>
                        {
                            "Machine"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for this device entity. It has five properties and, unlike most tables here, no
    /// CurrentUuid or Active key.
    /// </summary>
    public static class NhMitsubishiDeviceNames
    {
        static NhMitsubishiDeviceNames()
        {
            ClassNames = new List<string>
            {
                "NhMitsubishiDevice"
            };

            // ConfigVersionCounter accepts "ConfigVersionCounter" or "OutputConfigVersion". The
            // other four keys, NetworkNumber, StationNumber, TransferMode and VersionRegister,
            // accept only their own names.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"ConfigVersionCounter" , new List<string>
                        {
                            "ConfigVersionCounter",
"OutputConfigVersion"
                        }},           {"NetworkNumber" , new List<string>
                        {
                            "NetworkNumber"
                        }},           {"StationNumber" , new List<string>
                        {
                            "StationNumber"
                        }},           {"TransferMode" , new List<string>
                        {
                            "TransferMode"
                        }},           {"VersionRegister" , new List<string>
                        {
                            "VersionRegister"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for every tag name.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhOutputConfig, with seventeen properties, among them the links Channel,
    /// CharacteristicValueConfig and Device.
    /// </summary>
    public static class NhOutputConfigNames
    {
        static NhOutputConfigNames()
        {
            ClassNames = new List<string>
            {
                "NhOutputConfig"
            };

            // OutputConfigDetailsObject is the only key whose tag differs; it takes only
            // "OutputConfigDetails". There is no AlarmLevel key in this table, so an indexer read
            // for AlarmLevel throws here even though it succeeds on NhMachineNames.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"FirmwareVersion" , new List<string>
                        {
                            "FirmwareVersion"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"OutputConfigDetailsObject" , new List<string>
                        {
                            "OutputConfigDetails"
                        }},           {"ReadOnly" , new List<string>
                        {
                            "ReadOnly"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }},           {"Unit" , new List<string>
                        {
                            "Unit"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"Channel" , new List<string>
                        {
                            "Channel"
                        }},           {"CharacteristicValueConfig" , new List<string>
                        {
                            "CharacteristicValueConfig"
                        }},           {"Device" , new List<string>
                        {
                            "Device"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhPicture, with eight keys: the four audit fields, CurrentUuid, IsCompressed,
    /// Picture and PictureType. It has no Active key.
    /// </summary>
    public static class NhPictureNames
    {
        static NhPictureNames()
        {
            ClassNames = new List<string>
            {
                "NhPicture"
            };

            // Every key maps to a one-item list holding itself. Property keys and class names live
            // in separate collections, so "Picture" here and "NhPicture" in ClassNames never
            // collide.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"IsCompressed" , new List<string>
                        {
                            "IsCompressed"
                        }},           {"Picture" , new List<string>
                        {
                            "Picture"
                        }},           {"PictureType" , new List<string>
                        {
                            "PictureType"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhPlanningLevelJobConfigMap, with five properties: Visible, CurrentUuid, the
    /// links PlanningLevel and JobConfig, and SortOrder.
    /// </summary>
    public static class NhPlanningLevelJobConfigMapNames
    {
        static NhPlanningLevelJobConfigMapNames()
        {
            ClassNames = new List<string>
            {
                "NhPlanningLevelJobConfigMap"
            };

            // Visible stands where most tables have Active, so Active is not a key here. Every key
            // accepts only its own name.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Visible" , new List<string>
                        {
                            "Visible"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"PlanningLevel" , new List<string>
                        {
                            "PlanningLevel"
                        }},           {"JobConfig" , new List<string>
                        {
                            "JobConfig"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for every tag.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhPlanningLevel, with five keys: AlarmLevel, CurrentUuid, Name, Parent and
    /// SortOrder. Each is accepted only under its own name.
    /// </summary>
    public static class NhPlanningLevelNames
    {
        static NhPlanningLevelNames()
        {
            ClassNames = new List<string>
            {
                "NhPlanningLevel"
            };

            // There are no audit or Active keys, so only these five lookups succeed on this table.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"AlarmLevel" , new List<string>
                        {
                            "AlarmLevel"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"Parent" , new List<string>
                        {
                            "Parent"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhRemoteSetting, with six keys: the four audit fields, CurrentUuid and
    /// RemoteServiceDetailsObject.
    /// </summary>
    public static class NhRemoteSettingNames
    {
        static NhRemoteSettingNames()
        {
            ClassNames = new List<string>
            {
                "NhRemoteSetting"
            };

            // RemoteServiceDetailsObject is accepted only as the tag "RemoteServiceDetails". The
            // key says Service while the entry in ClassNames says Setting, so lookups must use the
            // key exactly as written here.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"RemoteServiceDetailsObject" , new List<string>
                        {
                            "RemoteServiceDetails"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false whatever tagName holds.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhReportTemplate, with nine keys: BaseUuid, the audit fields, CurrentUuid,
    /// Name, ReportTemplateDetails and AdditionalInfo.
    /// </summary>
    public static class NhReportTemplateNames
    {
        static NhReportTemplateNames()
        {
            ClassNames = new List<string>
            {
                "NhReportTemplate"
            };

            // Here the details key is ReportTemplateDetails itself, mapped to the same tag, rather
            // than a key ending in Object as in NhMachine or NhTemplate. A lookup of
            // "ReportTemplateDetailsObject" finds nothing in this table.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"ReportTemplateDetails" , new List<string>
                        {
                            "ReportTemplateDetails"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhSensor, with ten keys. It has no AlarmLevel, BaseUuid or AdditionalInfo
    /// key.
    /// </summary>
    public static class NhSensorNames
    {
        static NhSensorNames()
        {
            ClassNames = new List<string>
            {
                "NhSensor"
            };

            // SensorDetailsObject maps to the tag "SensorDetails"; the other nine keys each map to
            // their own name.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"ReadOnly" , new List<string>
                        {
                            "ReadOnly"
                        }},           {"SensorDetailsObject" , new List<string>
                        {
                            "SensorDetails"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for any tag name.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhServer, with eight keys: the audit fields, CurrentUuid, Displayname, IsSmtp
    /// and ServerDetails.
    /// </summary>
    public static class NhServerNames
    {
        static NhServerNames()
        {
            ClassNames = new List<string>
            {
                "NhServer"
            };

            // Displayname is written with a lower-case n, and with case-sensitive lookup
            // "DisplayName" finds nothing. ServerDetails, like ReportTemplateDetails, is its own
            // key and has no Object suffix.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Displayname" , new List<string>
                        {
                            "Displayname"
                        }},           {"IsSmtp" , new List<string>
                        {
                            "IsSmtp"
                        }},           {"ServerDetails" , new List<string>
                        {
                            "ServerDetails"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhStructure, with fifteen keys, including TreeIcon and the Parent link.
    /// </summary>
    public static class NhStructureNames
    {
        static NhStructureNames()
        {
            ClassNames = new List<string>
            {
                "NhStructure"
            };

            // StructureDetailsObject maps to "StructureDetails". Every other key maps to a
            // one-item list holding itself, for example TreeIcon to ["TreeIcon"].
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"AlarmLevel" , new List<string>
                        {
                            "AlarmLevel"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"ReadOnly" , new List<string>
                        {
                            "ReadOnly"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }},           {"StructureDetailsObject" , new List<string>
                        {
                            "StructureDetails"
                        }},           {"TreeIcon" , new List<string>
                        {
                            "TreeIcon"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"Parent" , new List<string>
                        {
                            "Parent"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for every tag.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhTemplateCharacteristicValueConfigMap, with six keys: Active, CurrentUuid,
    /// TemplateInputId, Value, and the links CharacteristicValueConfig and Template.
    /// </summary>
    public static class NhTemplateCharacteristicValueConfigMapNames
    {
        static NhTemplateCharacteristicValueConfigMapNames()
        {
            ClassNames = new List<string>
            {
                "NhTemplateCharacteristicValueConfigMap"
            };

            // Each of the six keys accepts only its own name; there are no audit keys.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"TemplateInputId" , new List<string>
                        {
                            "TemplateInputId"
                        }},           {"Value" , new List<string>
                        {
                            "Value"
                        }},           {"CharacteristicValueConfig" , new List<string>
                        {
                            "CharacteristicValueConfig"
                        }},           {"Template" , new List<string>
                        {
                            "Template"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhTemplate, with fifteen keys, including Description, Type, UsableByDevice,
    /// Version and TemplateProcessorVersion.
    /// </summary>
    public static class NhTemplateNames
    {
        static NhTemplateNames()
        {
            ClassNames = new List<string>
            {
                "NhTemplate"
            };

            // TemplateDetailsObject maps to "TemplateDetails"; all other keys accept only their
            // own name.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"Description" , new List<string>
                        {
                            "Description"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"TemplateDetailsObject" , new List<string>
                        {
                            "TemplateDetails"
                        }},           {"TemplateProcessorVersion" , new List<string>
                        {
                            "TemplateProcessorVersion"
                        }},           {"Type" , new List<string>
                        {
                            "Type"
                        }},           {"UsableByDevice" , new List<string>
                        {
                            "UsableByDevice"
                        }},           {"Version" , new List<string>
                        {
                            "Version"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhTemplateTemplateMap, the table with the most multi-tag entries: three of
    /// its seven keys accept two tags each.
    /// </summary>
    public static class NhTemplateTemplateMapNames
    {
        static NhTemplateTemplateMapNames()
        {
            ClassNames = new List<string>
            {
                "NhTemplateTemplateMap"
            };

            // TemplateTemplateDetailsObject accepts "TemplateTemplateMapDetails" or
            // "TemplateTemplateDetails", neither of which equals the key. ChildTemplate accepts
            // "ChildTemplate" or "Child", and ParentTemplate accepts "ParentTemplate" or "Parent".
            // So the tag "Parent" belongs to ParentTemplate here, while in NhMachineNames and
            // NhStructureNames "Parent" is a key of its own; the same tag resolves per table.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"TemplateProcessorVersion" , new List<string>
                        {
                            "TemplateProcessorVersion"
                        }},           {"TemplateTemplateDetailsObject" , new List<string>
                        {
                            "TemplateTemplateMapDetails",
"TemplateTemplateDetails"
                        }},           {"VariableName" , new List<string>
                        {
                            "VariableName"
                        }},           {"ChildTemplate" , new List<string>
                        {
                            "ChildTemplate",
"Child"
                        }},           {"ParentTemplate" , new List<string>
                        {
                            "ParentTemplate",
"Parent"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhTrendData, the only table in this group whose ClassNames holds more than
    /// one entry.
    /// </summary>
    public static class NhTrendDataNames
    {
        static NhTrendDataNames()
        {
            // A tag identifies this entity when it is "NhTrendData" or "MaTrendDataType", with
            // "NhTrendData" at index 0.
            ClassNames = new List<string>
            {
                "NhTrendData",
"MaTrendDataType"
            };

            // BinaryData accepts "BinaryData" or "Data", and TrendDataDetailsObject maps to
            // "TrendDataDetails". BinaryData is also a key in NhMeasurementDataNames, but there it
            // accepts only "BinaryData", so "Data" is an alternate for this table alone.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"CharacteristicValueConfigBaseUuid" , new List<string>
                        {
                            "CharacteristicValueConfigBaseUuid"
                        }},           {"Closed" , new List<string>
                        {
                            "Closed"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"ExportDate" , new List<string>
                        {
                            "ExportDate"
                        }},           {"Exported" , new List<string>
                        {
                            "Exported"
                        }},           {"FirstTimeStamp" , new List<string>
                        {
                            "FirstTimeStamp"
                        }},           {"LastTimeStamp" , new List<string>
                        {
                            "LastTimeStamp"
                        }},           {"TrendDataDetailsObject" , new List<string>
                        {
                            "TrendDataDetails"
                        }},           {"BinaryData" , new List<string>
                        {
                            "BinaryData",
"Data"
                        }},           {"CharacteristicValueConfig" , new List<string>
                        {
                            "CharacteristicValueConfig"
                        }},           {"File" , new List<string>
                        {
                            "File"
                        }}                      };
        }

        /// <summary>
        /// Unlike its siblings, this list holds two tags; replacing it through the setter drops
        /// both unless the new list includes them.
        /// </summary>
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for every tag name.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }

    /// <summary>
    /// Name table for NhTrigger, with fourteen keys, including the links Device and
    /// MeasurementConfig.
    /// </summary>
    public static class NhTriggerNames
    {
        static NhTriggerNames()
        {
            ClassNames = new List<string>
            {
                "NhTrigger"
            };

            // TriggerDetailsObject maps to "TriggerDetails". Every other key, from Active through
            // MeasurementConfig, accepts only its own name.
            PropertyNames = new Dictionary<string, List<string>>
            {
                {"Active" , new List<string>
                        {
                            "Active"
                        }},           {"BaseUuid" , new List<string>
                        {
                            "BaseUuid"
                        }},           {"ChangeDate" , new List<string>
                        {
                            "ChangeDate"
                        }},           {"ChangeUser" , new List<string>
                        {
                            "ChangeUser"
                        }},           {"CreateDate" , new List<string>
                        {
                            "CreateDate"
                        }},           {"CreateUser" , new List<string>
                        {
                            "CreateUser"
                        }},           {"CurrentUuid" , new List<string>
                        {
                            "CurrentUuid"
                        }},           {"FirmwareVersion" , new List<string>
                        {
                            "FirmwareVersion"
                        }},           {"Name" , new List<string>
                        {
                            "Name"
                        }},           {"SortOrder" , new List<string>
                        {
                            "SortOrder"
                        }},           {"TriggerDetailsObject" , new List<string>
                        {
                            "TriggerDetails"
                        }},           {"AdditionalInfo" , new List<string>
                        {
                            "AdditionalInfo"
                        }},           {"Device" , new List<string>
                        {
                            "Device"
                        }},           {"MeasurementConfig" , new List<string>
                        {
                            "MeasurementConfig"
                        }}                      };
        }

        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Returns false for any tag name, including null, as every Ignore in this group does.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }
    }
}
