/*
 * Holds the string constants for the NhAdditionalInfo type. NhTypeName gives the type name, and
 * every other member holds text identical to its own identifier. Blank lines split the members
 * into two blocks, each in alphabetical order. The first block names dates, identifiers and the
 * info payload; the second names related entries.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhAdditionalInfoConst
    {
        /// <summary>
        /// Equals the class name without its Const suffix. The compiler never checks this text
        /// against a real type, so a rename elsewhere must be copied here by hand.
        /// </summary>
        public const String NhTypeName = "NhAdditionalInfo";

        public const String AdditionalInfo = "AdditionalInfo"; 
        public const String AdditionalInfoType = "AdditionalInfoType"; 
        public const String ChangeDate = "ChangeDate";
        public const String CreateDate = "CreateDate";
        public const String CurrentUuid = "CurrentUuid";


        /// <summary>
        /// Second block, mostly plural names plus Comment and Picture in the singular. The
        /// alphabetical order makes a missing or duplicate entry easy to spot.
        /// </summary>
        public const String Analysis = "Analysis";
        public const String Channels = "Channels";
        public const String CharacteristicValueConfigs = "CharacteristicValueConfigs";
        public const String Comment = "Comment";
        public const String Devices = "Devices";
        public const String DeviceTypes = "DeviceTypes";
        public const String ExternalSources = "ExternalSources";
        public const String FilterConfigs = "FilterConfigs";
        public const String InputConfigs = "InputConfigs";
        public const String JobConfigs = "JobConfigs";
        public const String LogicalInputChannels = "LogicalInputChannels";
        public const String LogicalInputChannelTypes = "LogicalInputChannelTypes";
        public const String Machines = "Machines";
        public const String MeasurementConfigs = "MeasurementConfigs";
        public const String Measuringpoints = "Measuringpoints";
        public const String Modules = "Modules";
        public const String OutputConfigs = "OutputConfigs";
        public const String Picture = "Picture";
        public const String ReportTemplates = "ReportTemplates";
        public const String Structures = "Structures";
        public const String Templates = "Templates";
        public const String Triggers = "Triggers";
        public const String UnitTypes = "UnitTypes";
        public const String Validators = "Validators";
    }
}
