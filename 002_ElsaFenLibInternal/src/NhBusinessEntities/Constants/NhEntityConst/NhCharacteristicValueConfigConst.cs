/*
 * Names for the NhCharacteristicValueConfig type, the largest set in this group. Every value is
 * the text of its own identifier, so the constants add no mapping of their own; they only keep the
 * strings in one place. The first block covers flags, alarm level fields, audit dates and users,
 * sort order and firmware version. The second block, after the blank lines, names the related
 * alarm, bearing, device, machine, template, unit and data entries.
 */
using System;

namespace ElsaFen.LibInternal.NhBusinessEntities.Constants.NhEntityConst
{
    public static class NhCharacteristicValueConfigConst
    {
        public const String NhTypeName = "NhCharacteristicValueConfig";

        public const String Active = "Active";
        public const String AlarmConfigDetails = "AlarmConfigDetails";
        public const String AlarmLevel = "AlarmLevel";
        public const String BaseUuid = "BaseUuid";
        public const String CanAutoAnalysis = "CanAutoAnalysis";
        public const String ChangeDate = "ChangeDate";
        public const String ChangeUser = "ChangeUser";
        public const String CharacteristicValueConfigDetails = "CharacteristicValueConfigDetails";
        public const String CreateDate = "CreateDate";
        public const String CreateUser = "CreateUser";
        public const String CurrentUuid = "CurrentUuid";
        public const String FirmwareVersion = "FirmwareVersion";
        public const String FixedOuterRace = "FixedOuterRace";
        public const String HighestChildAlarmLevel = "HighestChildAlarmLevel";
        public const String IsAutoAnalysis = "IsAutoAnalysis";
        public const String Name = "Name";
        public const String SortOrder = "SortOrder";


        public const String AdditionalInfo = "AdditionalInfo";
        public const String AlarmDatas = "AlarmDatas";
        /// <summary>
        /// AlarmMapDim1 and AlarmMapDim2 sit beside the longer AlarmMapFirstDimension and
        /// AlarmMapSecondDimension names. All four are distinct strings, so one cannot stand in for
        /// another.
        /// </summary>
        public const String AlarmMapDim1 = "AlarmMapDim1";
        public const String AlarmMapDim2 = "AlarmMapDim2";
        public const String AlarmMapFirstDimension = "AlarmMapFirstDimension";
        public const String AlarmMapFirstDimensionCharacteristicValueConfigs = "AlarmMapFirstDimensionCharacteristicValueConfigs";
        public const String AlarmMaps = "AlarmMaps";
        public const String AlarmMapSecondDimension = "AlarmMapSecondDimension";
        public const String AlarmMapSecondDimensionCharacteristicValueConfigs = "AlarmMapSecondDimensionCharacteristicValueConfigs";
        public const String Bearing = "Bearing";
        /// <summary>
        /// The ByChild and ByParent names differ only in their last word. They carry the same text
        /// as their identifiers and are separate from the short Parent and Child SQL names in the
        /// map class.
        /// </summary>
        public const String CharacteristicValueConfigCharacteristicValueConfigMapByChild = "CharacteristicValueConfigCharacteristicValueConfigMapByChild";
        public const String CharacteristicValueConfigCharacteristicValueConfigMapByParent = "CharacteristicValueConfigCharacteristicValueConfigMapByParent";
        public const String CharacteristicValueConfigMeasurementConfigs = "CharacteristicValueConfigMeasurementConfigs";
        public const String CharacteristicValueData = "CharacteristicValueData";
        public const String CharacteristicValueGroups = "CharacteristicValueGroups";
        public const String Device = "Device";
        public const String ExternalOutputs = "ExternalOutputs";
        public const String JobConfigs = "JobConfigs";
        public const String Machine = "Machine";
        public const String OutputConfigs = "OutputConfigs";
        /// <summary>
        /// SpeedSource and SpeedSourceCharacteristicValueConfigs follow the same single-then-plural
        /// naming as Template and TemplateCharacteristicValueConfigs below.
        /// </summary>
        public const String SpeedSource = "SpeedSource";
        public const String SpeedSourceCharacteristicValueConfigs = "SpeedSourceCharacteristicValueConfigs";
        public const String Template = "Template";
        public const String TemplateCharacteristicValueConfigs = "TemplateCharacteristicValueConfigs";
        public const String TrendData = "TrendData";
        public const String Unit = "Unit";
    }
}
