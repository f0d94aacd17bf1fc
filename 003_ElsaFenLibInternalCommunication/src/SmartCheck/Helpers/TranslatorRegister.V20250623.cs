/*
 * Registers one new instance of every translator type listed here on the IEntityTranslatorService
 * that the caller passes in, calling RegisterEntityTranslator once per type in a fixed sequence.
 * The method takes no other input, returns nothing and keeps no state of its own; it only hands
 * the service reference a stream of freshly built objects. Four blocks run one after another:
 * search-criteria translators, translators that sit directly in the version namespace, enum
 * translators, and template translators. The method is private inside a static partial class, so
 * only code in TranslatorRegister's other declarations can call it.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        
        
        #region Register Translators for V20250623


        /// <summary>
        /// Runs straight through with no branches, loops or checks. Each line builds a translator
        /// with its parameterless constructor and passes it on at once, so this method keeps no
        /// reference to any of them afterwards. A null service throws NullReferenceException at the
        /// very first call, before anything is registered. If any constructor or
        /// RegisterEntityTranslator call throws, execution stops at that line. The calls made
        /// before it are not undone here and the calls after it never run, so a caller that catches
        /// the exception can be left with only part of the list registered.
        /// </summary>
        private static void RegisterTranslatorV20250623(IEntityTranslatorService service)
        {
            // Search-criteria block, taken from the SearchCriteria sub-namespace of V20250623.
            // Each type in the whole method is written with its full namespace instead of being
            // brought in by a using directive. That pins every entry to this version's tree: a
            // class with the same simple name under another version's namespace cannot be picked
            // up by mistake. Removing or renaming a class in this version also becomes a compile
            // error on its line here, rather than a silent switch to some other type.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhSearchCriteriaTranslator());
            // The criteria translators named after a value kind come first: Uuid here, then
            // UInt32, UInt16 and TimeStamp. The entity-named criteria follow them. This method
            // creates no link between one entry and another, so moving a line only changes the
            // order in which RegisterEntityTranslator receives the instances. Whether that order
            // matters is decided by the service and not by anything in this method.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhTimeStampSearchCriteriaTranslator());
            // The Features criteria translator is the first entry named after a domain item rather
            // than a value kind. It shares its stem with NhFeaturesReadTranslator in the root
            // block further down. Each of the two lines is its own registration, so removing one
            // leaves the other in place.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhFeaturesSearchCriteriaTranslator());
            // Device, Machine, Structure and several data criteria below have a root-namespace
            // counterpart with the same stem, such as NhDeviceTranslator and NhMachineTranslator.
            // The criteria and the entity translator are distinct types. Adding an entity
            // translator in the root block does not make a criteria translator appear here, so
            // each needs its own explicit line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhDeviceSearchCriteriaTranslator());
            // Criteria translators exist for join types as well as for plain entities, as the
            // MachineBearingMap entry shows. The TemplateTemplateMap and
            // CharacteristicValueDataMeasurementDataMap entries below follow the same pattern.
            // Each map criteria type is registered on its own line and is not added as a side
            // effect of any other line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhStructureSearchCriteriaTranslator());
            // The LogBook criteria name has a capital B, while the root block registers
            // NhLogbookTranslator with a lower-case b. C# identifiers are case-sensitive, so every
            // name must be typed exactly as declared. A change of case here would point at a
            // different, possibly nonexistent, type.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhLogBookSearchCriteriaTranslator());
            // The data-related criteria run from JobData through MeasurementData, TrendData,
            // ClassificationData and the CharacteristicValueData pair to AlarmData. Each is
            // constructed exactly once in this method, so the service receives a single instance
            // per type from here.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhClassificationDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhAlarmDataSearchCriteriaTranslator());
            // BearingCache and BearingManufacturer criteria sit between the data criteria and the
            // template criteria. BearingManufacturer also has an entity translator of the same
            // stem in the root block. BearingCache has no root-block entry with that stem.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhBearingManufacturerSearchCriteriaTranslator());
            // Template and Templates are separate singular and plural types, and each is
            // registered once. The last block of the method has template translators of its own
            // from the Templates sub-namespace, including NhTemplateTranslator and the Templates
            // Read and Write translators. Those are different classes from the criteria ones here,
            // even where the stems match.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhTemplatesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.SearchCriteria.NhTemplateTemplateMapSearchCriteriaTranslator());

            // Root-namespace block: types that sit directly under V20250623 with no further
            // sub-namespace. It is by far the longest block. Its order follows the alphabet only
            // in part: CharacValueCalculation entries, for example, are filed under their last
            // word rather than under that common stem. A new entry can go anywhere inside the
            // block without affecting the rest of this method.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAlarmTriggerTranslator());
            // This is one of many CharacValueCalculation translators. They are not kept together:
            // others appear after Bearing, around Channel and the oil entries, at Condition,
            // Iso10816, NumericFormula, Offset, Vdi3836, and near the end at WellhausenCounts,
            // HourMeter and OilTotalUsageTime. Listing all of them means searching the whole block
            // for that stem.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationAlarmFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAnalogAlarmOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAnalogInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAnalogInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAnalogOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAnalogOutputTranslator());
            // Averages, MaxDeviation and StandardDeviation are registered as separate translators
            // at different spots in the block. Any grouping by meaning has to be reconstructed by
            // name, because the list is not arranged by it.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhAveragesTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhBearingManufacturerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhBearingTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationCalculatedCharacValueTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhChannelTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhChannelTypeTranslator());
            // This translator's type name repeats CharacteristicValueConfig on both sides of Map.
            // It is one of several map types in this block: JobConfigTriggerMap,
            // JobConfigValidatorMap, MachineBearingMap and UserGroupActionCatalogMap appear later.
            // Each map gets its own line; registering an entity here never registers its maps with
            // it.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationRmsBandsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationSpectralRmsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationChannelMonitorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationLoadDurationDistributionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilLifeTimeEstimateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilTemperatureMonitorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilTemperatureOverrunTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilLifeTimeEstimateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilThetaEquivalentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationRainflowCountTranslator());
            // The ClassificationData group covers the data type, its dimension, header info and
            // details, one translator each. The header-info type name is used exactly as it is
            // declared. Its spelling differs from the other ClassificationData names, so it must
            // not be made to match them here alone.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhClassificationDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhClassificationDataDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhClassifcationDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhClassificationDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCloudDataSpecificationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLddDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTimeRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueConfigMeasurementConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueDataMeasurementDataMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacteristicValueDataTranslator());
            // Communication, channel and cloud settings translators follow, among them a separate
            // defaults type for the cloud settings. Each settings variant is a distinct class, and
            // this method lists every one explicitly.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCommunicationChannelSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhGarritixCloudSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhGarritixCloudSettingsDefaultsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationConditionGuardTranslator());
            // Read and Write forms of the configuration are separate types with separate
            // registrations. The same split appears for MachineStructure, Users, and in the last
            // block Templates. Editing or removing one direction here leaves the entry for the
            // other direction untouched.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDayTimeConditionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDefaultValuesTranslator());
            // A large part of this block comes in pairs of a base type and a matching Details
            // type: Device, DeviceType, Machine, Module, Sensor, Structure, Trigger, Unit,
            // UnitGroup, UnitType and Validator. Both members of each pair are listed, and each is
            // independent of the other in this method.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDeviceTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDeviceTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDigitalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDigitalInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDigitalOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhDigitalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEMailConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEmailOutputTranslator());
            // The External group registers plain and Details translators for devices, outputs and
            // sources, six entries in all, kept next to each other. Ethernet, just above them, is
            // a single unrelated entry.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEthernetTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalOutputDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalSourceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhExternalSourceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEventTriggerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhFeaturesReadTranslator());
            // Filter, Icp and the Input group come next. Input channel, config, config details,
            // current and voltage are each their own type; the matching Output group with the same
            // set of stems appears further down.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhFilterConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhFilterDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhIcpTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhInputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhInputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhInputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationIso10816Translator());
            // The JobConfig group runs back to back: timer-measurement details, details, the
            // config itself, and its trigger map and validator map. JobData follows it directly.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobConfigDetailsTimerMeasurementTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobConfigTriggerMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobConfigValidatorMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhJobDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhKeyboardSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLedSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLearningModeTranslator());
            // Limit and Limits are separate singular and plural types with one line each, like
            // Template and Templates elsewhere.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLimitTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLimitsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLogbookTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhLogicalInputChannelTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMachineBearingMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMachineDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMachineStructureReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMachineStructureWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMachineTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMaxDeviationTranslator());
            // The measurement entries cover header info, config details, config, the four signal
            // sub-types under MeasurementDataDetails, the details, the data, job output, settings
            // and measuring point. Each has its own translator line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataDetailsSignalCharacteristicValueTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataDetailsSignalTriggerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataDetailsSignalValidatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementJobOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasurementSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMeasuringPointTranslator());
            // The Mitsubishi group registers RS-485 device, device, output type and source
            // translators. MitsubishiRegisterDataEnumTranslator in the enum block shares that stem
            // but is listed separately there.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMitsubishiOutputTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMitsubishiSourceTranslator());
            // Module translators cover the connection, the TCP connection, the module, its info
            // and its details. They are five separate lines, and the later ModuleTypeTranslator in
            // the enum block is a sixth, unrelated by registration.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhModuleConnectionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhModuleTcpConnectionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhModuleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhModuleInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhModuleDetailsTranslator());
            // MQTT device settings, output and topics are three distinct translators, followed by
            // NTP configuration and oil change.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMqttDeviceSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMqttOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhMqttTopicsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOilChangeTranslator());
            // OPC UA appears as a source and a connector. The two type names differ in letter
            // case; each is written exactly as declared, because C# identifiers are
            // case-sensitive.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOpcuaSourceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOpcUaConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOffsetTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOrderAnalysisConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhParameterTranslator());
            // The fieldbus connectors and their info types for PROFINET and EtherNet/IP are
            // registered here, together with a PROFINET source. Matching enum translators for
            // PROFINET data appear in the enum block.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhProfiNetConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEtherNetIpConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEtherNetIpDeviceInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhEtherNetIpInfoTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhProfinetInfoTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhProfiNetSourceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhProxySettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhRs485SettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSaveSettingsTypeTranslator());
            // The cloud connector and cloud output are registered here, apart from the cloud
            // settings and defaults registered earlier. Keeping every cloud-related type covered
            // means checking both spots.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhGarritixCloudConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhGarritixCloudOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSecurityTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSensorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhServerSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSmartWebSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSmtpSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSimulatorChannelTranslator());
            // The Specification group lists bandpass, demodulator, highpass, intended-use and
            // lowpass translators, then the base specification type. SpecificationEnumTranslator
            // in the enum block is a separate registration.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationBandpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationDemodulatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationHighpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationIntendedUseTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationLowpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpecificationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSpeedInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhStandardDeviationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhStorageSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhStructureDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhStructureTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhSystemInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTemperatureInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTimerOuputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTorqueCorrectionTranslator());
            // TrendCleanup has three translators: hour, settings and the cleanup itself. The
            // trend-data translators follow, namely signal details, details, header info and data,
            // each on its own line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendCleanupHourTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendCleanupSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendCleanupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTrendDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTriggerDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhTriggerTranslator());
            // The Unit group is the densest cluster of related types: details, group details,
            // group, integration, locale, read, type details, unit and type. Each is constructed
            // and registered once.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitGroupDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitGroupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitIntegrationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitLocaleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitsReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUnitTypeTranslator());
            // User translators come next: the user-group action-catalog map, the user group, the
            // Users Read and Write pair, and the single user. ActionCatalog itself is registered
            // at the start of this block, apart from the map.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUserGroupActionCatalogMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUserGroupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUsersReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUsersWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhUserTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhValidatorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhValidatorRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhValidatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhVibrationInputChannelTranslator());
            // The last CharacValueCalculation entries sit here, out of alphabetical place, just
            // before the Wizard group. The Wizard input, step and wizard translators close the
            // root-namespace block.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationHourMeterTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhCharacValueCalculationOilTotalUsageTimeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhWizardInputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhWizardStepTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.NhWizardTranslator());

            // Enum block from the Enums sub-namespace. Most entries have no prefix and end in
            // EnumTranslator. Three carry the Nh prefix (EmailOutputLocalization,
            // EmailEventTrigger, OilTemperatureOverrunMode), and ModuleTypeTranslator has no Enum
            // in its name. Name patterns alone therefore miss some entries. SearchCriteriaOperator
            // comes first, ahead of the alphabetical run.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.CompressionEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.DigitalOutputEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.NhEmailOutputLocalizationEnumTranslator());
            // The input and output range enums are spread across the block by name:
            // InputChannelData, InputCurrentRange and InputVoltageRange here, OutputCurrentRange,
            // OutputType and OutputVoltageRange further down. Each is its own line with no
            // dependence on the others.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.LimitChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.MitsubishiRegisterDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ModuleTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.NhEmailEventTriggerEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.NhOilTemperatureOverrunModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.OpcuaDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.OpcuaEncryptionEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ProductEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ProfiNetDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.ProxyAuthenticationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.PtEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.RepetitionChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SampleEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SaveSettingsChoiceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SpeedTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.SystemStatusEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TcpSettingsDhcpModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TemplateVariableTypeEnumTranslator());
            // TestExternalDeviceConnectionResult, TlsSettings and TransferMode are registered the
            // same way as every other enum translator: one new instance each, handed straight to
            // the service.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TlsSettingsEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TriggerValidatorCalculationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.Vdi3836MachineGroupEnumTranslator());
            // MeasurementConfigWindowType comes last in the enum block, after Vdi3836MachineGroup,
            // and breaks the alphabetical run. Position makes no difference within this method, so
            // it can stay here or move.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Enums.MeasurementConfigWindowTypeEnumTranslator());


            // Template block from the Templates sub-namespace. It holds base, characteristic-value
            // and component template configs and templates, the parameter mapping, the repetition
            // types, the Read and Write pair, the template-to-template map and its details, and
            // finally the template itself.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhBaseTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhCharacteristicValueTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhCharacteristicValueTemplateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhComponentTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhComponentTemplateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateParameterMappingTranslator());
            // TemplateRepetitionRange, TemplateRepetition and TemplateRepetitionValues are three
            // separate types. Each is registered once and none of them is registered through
            // another.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateRepetitionRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateRepetitionValuesTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateTemplateMapTranslator());
            // The final call. After it the method returns normally and reports nothing, so a
            // caller cannot tell from this method how many translators the service accepted.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20250623.Templates.NhTemplateTranslator());
        }


        #endregion
    }
}
