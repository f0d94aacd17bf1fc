/*
 * Holds static lookup tables of names, one nested static class per entity type, and each class
 * pairs a ClassNames list with a PropertyNames dictionary and an Ignore check. Each dictionary
 * maps a property key to a list of one or more names for that key. Usually the list holds only the
 * key itself; some lists add alternatives such as "Data", "Child" or "Parent", and keys ending in
 * "Object" map to the name without that suffix. Each table is filled by its static constructor the
 * first time its class is touched, and the collections are then shared by every caller for the
 * life of the process. Every Ignore method here returns false, so these tables exclude no tag
 * name.
 */
using System.Collections.Generic;

namespace ElsaFen.LibInternal.Basics.Attributes
{
    public static partial class NhBusinessEntitiesXmlNames
    {
    /// <summary>
    /// Name table for NhAccount: one class name and nine property keys, each list holding just its
    /// key. Keys use the default ordinal, case-sensitive comparer, so "Displayname" and
    /// "DisplayName" would be two different keys.
    /// </summary>
    public static class NhAccountNames
    {
        /// <summary>
        /// The public setter lets any caller replace the list, and because the property is static,
        /// every later reader sees the replacement.
        /// </summary>
        public static List<string> ClassNames { get; set; }
        /// <summary>
        /// Keyed by property name, with each value listing the names for that key. Finding the key
        /// for a given name therefore means scanning the value lists, since the dictionary indexes
        /// only keys.
        /// </summary>
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Runs once, before the first access to any static member of this class, so both
        /// properties are already filled when first read.
        /// </summary>
        static NhAccountNames()
        {
            ClassNames = new List<string>()
            {
                "NhAccount",
            };
            // If a key appears twice in this initializer, Dictionary.Add throws ArgumentException,
            // and callers see it as a TypeInitializationException on first use of the class.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Address", new List<string>() { "Address", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "Credentials", new List<string>() { "Credentials", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Displayname", new List<string>() { "Displayname", } },
                { "Server", new List<string>() { "Server", } },
            };
        }

        /// <summary>
        /// Never reads tagName, so the result is false for any input, including null or an empty
        /// string.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhActionCatalog, with seven keys, each mapping only to itself.
    /// </summary>
    public static class NhActionCatalogNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        /// <summary>
        /// Same one-time static initialisation as the other tables; both collections exist before
        /// any caller can read them.
        /// </summary>
        static NhActionCatalogNames()
        {
            ClassNames = new List<string>()
            {
                "NhActionCatalog",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "ActionDetails", new List<string>() { "ActionDetails", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Name", new List<string>() { "Name", } },
            };
        }

        /// <summary>
        /// Returns false whatever tagName holds.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhAdditionalInfo. The "AdditionalInfo" key lists two names, itself first and
    /// then "Data", so either name stands for that one property.
    /// </summary>
    public static class NhAdditionalInfoNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhAdditionalInfoNames()
        {
            ClassNames = new List<string>()
            {
                "NhAdditionalInfo",
            };
            // Of the seven keys, only "AdditionalInfo" has more than one name; the rest list only
            // themselves.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "AdditionalInfo", new List<string>() { "AdditionalInfo", "Data", } },
                { "AdditionalInfoType", new List<string>() { "AdditionalInfoType", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Comment", new List<string>() { "Comment", } },
                { "Picture", new List<string>() { "Picture", } },
            };
        }

        /// <summary>
        /// Constant false; tagName is not examined.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhAlarmData, with fourteen self-mapping keys. "LearningModeActive" and
    /// "LearningModeActives" are separate keys that differ only by the trailing s, so renaming one
    /// must not merge them.
    /// </summary>
    public static class NhAlarmDataNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhAlarmDataNames()
        {
            ClassNames = new List<string>()
            {
                "NhAlarmData",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "AlarmType", new List<string>() { "AlarmType", } },
                { "CurrentAlarmMapIndex", new List<string>() { "CurrentAlarmMapIndex", } },
                { "CurrentLowerPreAlarmLevel", new List<string>() { "CurrentLowerPreAlarmLevel", } },
                { "CurrentMainAlarmLevel", new List<string>() { "CurrentMainAlarmLevel", } },
                { "CurrentPreAlarmLevel", new List<string>() { "CurrentPreAlarmLevel", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "CurrentValue", new List<string>() { "CurrentValue", } },
                { "IsTriggerValidator", new List<string>() { "IsTriggerValidator", } },
                { "LastMeasurementTime", new List<string>() { "LastMeasurementTime", } },
                { "LearningModeActive", new List<string>() { "LearningModeActive", } },
                { "LearningModeActives", new List<string>() { "LearningModeActives", } },
                { "MainAlarmCount", new List<string>() { "MainAlarmCount", } },
                { "PreAlarmCount", new List<string>() { "PreAlarmCount", } },
                { "CharacteristicValueConfig", new List<string>() { "CharacteristicValueConfig", } },
            };
        }

        /// <summary>
        /// Always false, for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhAlarmMap. Three of its eleven keys carry a second name that swaps the
    /// "AlarmMap" prefix for "CharacteristicValue": for example, "AlarmMapDim1" also lists
    /// "CharacteristicValueDim1".
    /// </summary>
    public static class NhAlarmMapNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhAlarmMapNames()
        {
            ClassNames = new List<string>()
            {
                "NhAlarmMap",
            };
            // In this table the first name in each list equals its key, and any later entries are
            // the alternatives.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active", } },
                { "BaseUuid", new List<string>() { "BaseUuid", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "LearningModeActive", new List<string>() { "LearningModeActive", } },
                { "MainAlarmLevels", new List<string>() { "MainAlarmLevels", } },
                { "PreAlarmLevels", new List<string>() { "PreAlarmLevels", } },
                { "AlarmMap", new List<string>() { "AlarmMap", "CharacteristicValue", } },
                { "AlarmMapDim1", new List<string>() { "AlarmMapDim1", "CharacteristicValueDim1", } },
                { "AlarmMapDim2", new List<string>() { "AlarmMapDim2", "CharacteristicValueDim2", } },
            };
        }

        /// <summary>
        /// Returns false without inspecting tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhAnalysis: nine self-mapping keys, namely the change and create date and
    /// user keys, CurrentUuid, IsCurrent, AdditionalInfo, CharacteristicValueData and TrendData.
    /// </summary>
    public static class NhAnalysisNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhAnalysisNames()
        {
            ClassNames = new List<string>()
            {
                "NhAnalysis",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "IsCurrent", new List<string>() { "IsCurrent", } },
                { "AdditionalInfo", new List<string>() { "AdditionalInfo", } },
                { "CharacteristicValueData", new List<string>() { "CharacteristicValueData", } },
                { "TrendData", new List<string>() { "TrendData", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// This is the name table for bearing favourite map records.
    /// </summary>
    public static class NhBearingFavouriteBearingMapNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBearingFavouriteBearingMapNames()
        {
            ClassNames = new List<string>()
            {
                "NhBearingFavouriteBearingMap",
            };
            // Only three keys, none with alternative names. CurrentUuid is a key in every table of
            // this file.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Bearing", new List<string>() { "Bearing", } },
                { "BearingFavourite", new List<string>() { "BearingFavourite", } },
            };
        }

        /// <summary>
        /// Returns false for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhBearingFavourite, with two keys: CurrentUuid and Name.
    /// </summary>
    public static class NhBearingFavouriteNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBearingFavouriteNames()
        {
            ClassNames = new List<string>()
            {
                "NhBearingFavourite",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Name", new List<string>() { "Name", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhBearingHistory, with two keys: CurrentUuid and History.
    /// </summary>
    public static class NhBearingHistoryNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBearingHistoryNames()
        {
            ClassNames = new List<string>()
            {
                "NhBearingHistory",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "History", new List<string>() { "History", } },
            };
        }

        /// <summary>
        /// Constant false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhBearingManufacturer: eight self-mapping keys, including Active and
    /// ReadOnly.
    /// </summary>
    public static class NhBearingManufacturerNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBearingManufacturerNames()
        {
            ClassNames = new List<string>()
            {
                "NhBearingManufacturer",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "Name", new List<string>() { "Name", } },
                { "ReadOnly", new List<string>() { "ReadOnly", } },
            };
        }

        /// <summary>
        /// Returns false regardless of tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhBearing, with sixteen keys. Only "BearingManufacturer" has an alternative,
    /// listing "Manufacturer" after itself.
    /// </summary>
    public static class NhBearingNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBearingNames()
        {
            ClassNames = new List<string>()
            {
                "NhBearing",
            };
            // A new alternative name for an existing key goes after the key in that key's list;
            // adding it as a separate key would create a second property entry instead.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active", } },
                { "BallSpinFrequency", new List<string>() { "BallSpinFrequency", } },
                { "BaseUuid", new List<string>() { "BaseUuid", } },
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "Comment", new List<string>() { "Comment", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "FixedOuterRace", new List<string>() { "FixedOuterRace", } },
                { "FundamentalTrainFrequency", new List<string>() { "FundamentalTrainFrequency", } },
                { "InnerRaceFrequency", new List<string>() { "InnerRaceFrequency", } },
                { "Name", new List<string>() { "Name", } },
                { "OuterRaceFrequency", new List<string>() { "OuterRaceFrequency", } },
                { "ReadOnly", new List<string>() { "ReadOnly", } },
                { "BearingManufacturer", new List<string>() { "BearingManufacturer", "Manufacturer", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhBinaryData. Its "BinaryData" key also lists "Data", the same alternative
    /// that "AdditionalInfo" uses in NhAdditionalInfoNames and "BinaryData" uses in
    /// NhClassificationDataNames. A name alone therefore identifies a key only within one table.
    /// </summary>
    public static class NhBinaryDataNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhBinaryDataNames()
        {
            ClassNames = new List<string>()
            {
                "NhBinaryData",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "BinaryData", new List<string>() { "BinaryData", "Data", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
            };
        }

        /// <summary>
        /// Returns false for every tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for a map between two CharacteristicValueConfig records.
    /// "ChildCharacteristicValueConfig" also lists "Child", and "ParentCharacteristicValueConfig"
    /// also lists "Parent".
    /// </summary>
    public static class NhCharacteristicValueConfigCharacteristicValueConfigMapNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueConfigCharacteristicValueConfigMapNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueConfigCharacteristicValueConfigMap",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "VariableName", new List<string>() { "VariableName", } },
                { "ChildCharacteristicValueConfig", new List<string>() { "ChildCharacteristicValueConfig", "Child", } },
                { "ParentCharacteristicValueConfig", new List<string>() { "ParentCharacteristicValueConfig", "Parent", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhCharacteristicValueConfigMeasurementConfigMap: four self-mapping keys,
    /// namely Active, CurrentUuid, CharacteristicValueConfig and MeasurementConfig.
    /// </summary>
    public static class NhCharacteristicValueConfigMeasurementConfigMapNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueConfigMeasurementConfigMapNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueConfigMeasurementConfigMap",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "CharacteristicValueConfig", new List<string>() { "CharacteristicValueConfig", } },
                { "MeasurementConfig", new List<string>() { "MeasurementConfig", } },
            };
        }

        /// <summary>
        /// Constant false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }
        


    /// <summary>
    /// Name table for NhCharacteristicValueConfig, the largest here, with 26 keys. Two keys do not
    /// list themselves: "AlarmConfigDetailsObject" maps only to "AlarmConfigDetails", and
    /// "CharacteristicValueConfigDetailsObject" maps only to "CharacteristicValueConfigDetails". In
    /// this table the first list entry is therefore not always the key.
    /// </summary>
    public static class NhCharacteristicValueConfigNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueConfigNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueConfig",
            };
            // Apart from the two "Object" keys, every list here holds just its key.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "Active", new List<string>() { "Active" } },
                { "AlarmConfigDetailsObject", new List<string>() { "AlarmConfigDetails" } },
                { "AlarmLevel", new List<string>() { "AlarmLevel" } },
                { "BaseUuid", new List<string>() { "BaseUuid" } },
                { "CanAutoAnalysis", new List<string>() { "CanAutoAnalysis" } },
                { "ChangeDate", new List<string>() { "ChangeDate" } },
                { "ChangeUser", new List<string>() { "ChangeUser" } },
                { "CharacteristicValueConfigDetailsObject", new List<string>() { "CharacteristicValueConfigDetails" } },
                { "CreateDate", new List<string>() { "CreateDate" } },
                { "CreateUser", new List<string>() { "CreateUser" } },
                { "CurrentUuid", new List<string>() { "CurrentUuid" } },
                { "FirmwareVersion", new List<string>() { "FirmwareVersion" } },
                { "FixedOuterRace", new List<string>() { "FixedOuterRace" } },
                { "HighestChildAlarmLevel", new List<string>() { "HighestChildAlarmLevel" } },
                { "IsAutoAnalysis", new List<string>() { "IsAutoAnalysis" } },
                { "Name", new List<string>() { "Name" } },
                { "SortOrder", new List<string>() { "SortOrder" } },
                { "AdditionalInfo", new List<string>() { "AdditionalInfo" } },
                { "AlarmMapFirstDimension", new List<string>() { "AlarmMapFirstDimension" } },
                { "AlarmMapSecondDimension", new List<string>() { "AlarmMapSecondDimension" } },
                { "Bearing", new List<string>() { "Bearing" } },
                { "Device", new List<string>() { "Device" } },
                { "Machine", new List<string>() { "Machine" } },
                { "SpeedSource", new List<string>() { "SpeedSource" } },
                { "Template", new List<string>() { "Template" } },
                { "Unit", new List<string>() { "Unit" } },
            };
        }

        /// <summary>
        /// Returns false whatever tagName is.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhCharacteristicValueDataMeasurementDataMap: CurrentUuid plus the
    /// CharacteristicValueData and MeasurementData keys, each mapping to itself.
    /// </summary>
    public static class NhCharacteristicValueDataMeasurementDataMapNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueDataMeasurementDataMapNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueDataMeasurementDataMap",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "CharacteristicValueData", new List<string>() { "CharacteristicValueData", } },
                { "MeasurementData", new List<string>() { "MeasurementData", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }




    /// <summary>
    /// Name table for NhCharacteristicValueData, with fourteen keys. "TimeStamp" lists
    /// "MeasurementTimeStamp" as a second name, and "CharacteristicValueDataDetailsObject" maps
    /// only to "CharacteristicValueDataDetails".
    /// </summary>
    public static class NhCharacteristicValueDataNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueDataNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueData",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "AlarmLevel", new List<string>() { "AlarmLevel" } },
                { "AlarmType", new List<string>() { "AlarmType" } },
                { "AutoAnalysed", new List<string>() { "AutoAnalysed" } },
                { "CharacteristicValueDataDetailsObject", new List<string>() { "CharacteristicValueDataDetails" } },
                { "CurrentUuid", new List<string>() { "CurrentUuid" } },
                { "ExportDate", new List<string>() { "ExportDate" } },
                { "Exported", new List<string>() { "Exported" } },
                { "SavedByAlarmStatusChange", new List<string>() { "SavedByAlarmStatusChange" } },
                { "TimeStamp", new List<string>() { "TimeStamp", "MeasurementTimeStamp" } },
                { "Value", new List<string>() { "Value" } },
                { "CharacteristicValueConfig", new List<string>() { "CharacteristicValueConfig" } },
                { "ImportIncident", new List<string>() { "ImportIncident" } },
                { "JobData", new List<string>() { "JobData" } },
                { "Logbook", new List<string>() { "Logbook" } },
            };
        }

        /// <summary>
        /// Returns false for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhCharacteristicValueGroup, with eight self-mapping keys.
    /// </summary>
    public static class NhCharacteristicValueGroupNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCharacteristicValueGroupNames()
        {
            ClassNames = new List<string>()
            {
                "NhCharacteristicValueGroup",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "IsAggregated", new List<string>() { "IsAggregated", } },
                { "Speed", new List<string>() { "Speed", } },
                { "UnitString", new List<string>() { "UnitString", } },
                { "Value", new List<string>() { "Value", } },
                { "CharacteristicValueConfig", new List<string>() { "CharacteristicValueConfig", } },
                { "MeasurementData", new List<string>() { "MeasurementData", } },
                { "Unit", new List<string>() { "Unit", } },
            };
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhClassificationData, with eleven keys and both patterns seen elsewhere:
    /// "ClassificationDataDetailsObject" maps only to the suffix-free "ClassificationDataDetails",
    /// and "BinaryData" also lists "Data".
    /// </summary>
    public class NhClassificationDataNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhClassificationDataNames()
        {
            ClassNames = new List<string>()
            {
                "NhClassificationData",
            };
            // "CharacteristicValueConfig" and "CharacteristicValueConfigBaseUuid" are distinct
            // keys, each listing only itself.
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "DataType", new List<string>() { "DataType", } },
                { "PeriodType", new List<string>() { "PeriodType", } },
                { "StartTimeStamp", new List<string>() { "StartTimeStamp", } },
                { "EndTimeStamp", new List<string>() { "EndTimeStamp", } },
                { "ModifiedTimeStamp", new List<string>() { "ModifiedTimeStamp", } },
                { "ClassificationDataDetailsObject", new List<string>() { "ClassificationDataDetails", } },
                { "BinaryData", new List<string>() { "BinaryData", "Data", } },
                { "CharacteristicValueConfig", new List<string>() { "CharacteristicValueConfig", } },
                { "File", new List<string>() { "File", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
                { "CharacteristicValueConfigBaseUuid", new List<string>() { "CharacteristicValueConfigBaseUuid", } },
            };
        }

        /// <summary>
        /// Returns false without reading tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }


    /// <summary>
    /// Name table for NhComment: six self-mapping keys, namely the change and create date and user
    /// keys, Comment and CurrentUuid.
    /// </summary>
    public static class NhCommentNames
    {
        public static List<string> ClassNames { get; set; }
        public static Dictionary<string, List<string>> PropertyNames { get; set; }

        static NhCommentNames()
        {
            ClassNames = new List<string>()
            {
                "NhComment",
            };
            PropertyNames = new Dictionary<string, List<string>>()
            {
                { "ChangeDate", new List<string>() { "ChangeDate", } },
                { "ChangeUser", new List<string>() { "ChangeUser", } },
                { "Comment", new List<string>() { "Comment", } },
                { "CreateDate", new List<string>() { "CreateDate", } },
                { "CreateUser", new List<string>() { "CreateUser", } },
                { "CurrentUuid", new List<string>() { "CurrentUuid", } },
            };
        }

        /// <summary>
        /// Always false, for any tagName.
        /// </summary>
        public static bool Ignore(string tagName)
        {
            return false;
        }
    }
    }
}
