/*
 * Registers one new instance of each of 262 translator types from the SmartCheckStub V20160713
 * translator namespaces with an entity-translator service, calling RegisterEntityTranslator once
 * per type. The single using directive brings in IEntityTranslatorService, the only parameter type
 * of the one method. Every translator type is written out fully qualified, so no other using is
 * needed. The calls run straight through with no branching, so the service receives the
 * search-criteria translators first, then the translators placed directly in V20160713, then the
 * enum translators, and last the template translators. The class declares no fields; each instance
 * built here is passed directly to the service.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers {
    public static partial class TranslatorRegister {
        
        #region Private Methods

        /// <summary>
        /// Private, so only members of TranslatorRegister can call it, and static like the class,
        /// so it works only on the service it is given. A null service throws a
        /// NullReferenceException at the first call, after the first translator is constructed but
        /// before anything is registered. There is no try/catch and no rollback: if a constructor
        /// or a registration throws partway through, the remaining calls never run and the method
        /// does nothing to undo the earlier ones. Each run creates a fresh set of 262 instances, so
        /// a second run hands the service a second set; what it does with repeats is up to the
        /// service.
        /// </summary>
        private static void RegisterTranslatorV20160713(IEntityTranslatorService service) {
            // The 24 calls from here through the TemplateTemplateMap entry register the
            // translators in the SearchCriteria sub-namespace. Each argument is created with a
            // parameterless constructor inside the call and is not stored anywhere by this method.
            // Adding a search-criteria translator means adding one such line to this block. A type
            // that has no line here is not registered by this method, however many translator
            // classes exist.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhSearchCriteriaTranslator());
            // The Uuid, UInt32, UInt16 and TimeStamp variants are four separate types from the
            // general NhSearchCriteriaTranslator above. One RegisterEntityTranslator call passes
            // exactly one instance, so each variant needs its own line, and registering the
            // general one does not cover them.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhTimeStampSearchCriteriaTranslator());
            // From Features through LogBook, the search-criteria translators carry entity names
            // that also appear on translators further down, such as Device, Machine,
            // MachineBearingMap and Structure. When a search-criteria type is added for another
            // entity, its line belongs in this stretch, not in the main group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhFeaturesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhDeviceSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhMachineSearchCriteriaTranslator());
            // MachineStructure and Structure are registered as two separate search-criteria types.
            // Likewise, further down, the main group holds NhMachineStructureRead/Write
            // translators apart from NhStructureTranslator, so changing one of these does not
            // touch the other.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhLogBookSearchCriteriaTranslator());
            // The seven data search-criteria translators from JobData through AlarmData each have
            // a main-group translator of the same base name: NhJobDataTranslator,
            // NhMeasurementDataTranslator, NhTrendDataTranslator, NhClassificationDataTranslator,
            // NhCharacteristicValueDataMeasurementDataMapTranslator,
            // NhCharacteristicValueDataTranslator and NhAlarmDataTranslator. Renaming or removing
            // one side leaves the other registered unchanged.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhClassificationDataSearchCriteriaTranslator());
            // The map search-criteria translator comes just before the plain
            // CharacteristicValueData one. The main group keeps the same two in the same relative
            // order, map first.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhAlarmDataSearchCriteriaTranslator());
            // BearingCache and BearingManufacturer are separate search-criteria types. Only
            // BearingManufacturer has a same-named counterpart in the main group,
            // NhBearingManufacturerTranslator.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhBearingManufacturerSearchCriteriaTranslator());
            // The Template, Templates and TemplateTemplateMap search-criteria translators sit in
            // the SearchCriteria namespace, not in the Templates sub-namespace that holds their
            // entity counterparts at the end of this method. A maintainer looking for all
            // template-related registrations has to check both places.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhTemplatesSearchCriteriaTranslator());
            // This is the last of the 24 search-criteria registrations. The next call is the first
            // one whose type sits directly in the V20160713 namespace rather than in a
            // sub-namespace.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.SearchCriteria.NhTemplateTemplateMapSearchCriteriaTranslator());
            // The 180 calls from here through NhWizardTranslator register the translators placed
            // directly in V20160713. Worked count: 24 search-criteria calls before this group plus
            // 180 here gives 204 calls done once NhWizardTranslator is registered. New translators
            // in this namespace go in this block; the position is simply where the service
            // receives them in the sequence.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAlarmConfigDetailsTranslator());
            // NhAlarmDataTranslator is the main-group partner of the AlarmData search-criteria
            // translator. The other alarm types around it, AlarmConfigDetails, AlarmTrigger,
            // AlarmMapConfig and AlarmMapDimension, are each registered on their own.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAlarmTriggerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationAlarmFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAnalogAlarmOutputTranslator());
            // AnalogInputChannel, AnalogInputConfig, AnalogOutputChannel and AnalogOutput are four
            // distinct types, each with its own call. The digital entries further down follow the
            // same four-name pattern, so a new analog channel kind usually has a digital
            // counterpart line to consider.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAnalogInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAnalogInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAnalogOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAnalogOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhAveragesTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhBearingManufacturerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhBearingTranslator());
            // NhCharacValueCalculationCalculatedCharacValueTranslator is placed among the B and C
            // entries, following the CharacValueCalculation placement pattern noted above.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationCalculatedCharacValueTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhChannelTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhChannelTypeTranslator());
            // This map translator for CharacteristicValueConfig is registered here, apart from the
            // three other CharacteristicValueConfig translators further down (Details,
            // MeasurementConfigMap and the plain one). Check both spots when changing that family.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator());
            // RmsBands and SpectralRms are registered just before the plain
            // NhCharacValueCalculationTranslator, followed by ChannelMonitor,
            // LoadDurationDistribution and RainflowCount. These six are the one cluster of that
            // prefix kept together.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationRmsBandsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationSpectralRmsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationChannelMonitorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationLoadDurationDistributionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationRainflowCountTranslator());
            // The four classification translators (Data, DataDimension, the HeaderInfo type and
            // DataDetails) are interleaved with the two entries after them. Each is a separate
            // type and needs its own line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhClassificationDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhClassificationDataDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhClassifcationDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhClassificationDataDetailsTranslator());
            // NhLddDimensionTranslator and NhTimeRangeTranslator sit next to the classification
            // translators rather than at their name positions. Code that expects strict name order
            // in this list will not match it.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLddDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTimeRangeTranslator());
            // CharacteristicValueConfigDetails, CharacteristicValueConfigMeasurementConfigMap and
            // CharacteristicValueConfig are registered together here. The same family's ConfigMap
            // entry appears earlier, as noted above.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueConfigMeasurementConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueConfigTranslator());
            // CharacteristicValueDataDetails, CharacteristicValueDataMeasurementDataMap and
            // CharacteristicValueData are three separate registrations. The last two match the two
            // CharacteristicValueData search-criteria translators registered at the top.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueDataMeasurementDataMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacteristicValueDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationConditionGuardTranslator());
            // Read and Write are separate translator types, so each needs its own call. The same
            // split appears for MachineStructure and Users in this group and for Templates in the
            // template group. Adding only one half of a new pair registers only that half.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDayTimeConditionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDefaultValuesTranslator());
            // DeviceDetails, DeviceTypeDetails, Device and DeviceType are four independent
            // registrations. NhDeviceTranslator is the main-group partner of the Device
            // search-criteria translator at the top.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDeviceTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDeviceTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDigitalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDigitalInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDigitalOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhDigitalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhEMailConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhEmailOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhEthernetTranslator());
            // The external device, output and source translators each come as a Details type and a
            // plain type, six calls in all.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalOutputDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalSourceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhExternalSourceTranslator());
            // FeaturesRead is the only Features translator in this group; its name matches the
            // Features search-criteria translator registered at the top.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhFeaturesReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhFilterConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhFilterDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhIcpTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhInputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhInputConfigTranslator());
            // InputCurrent and InputVoltage share their base names with the InputCurrentRange and
            // InputVoltageRange enum translators registered in the Enums group. They are still
            // separate types, each with its own call.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhInputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhInputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationIso10816Translator());
            // Five JobConfig translators are registered back to back: DetailsTimerMeasurement,
            // Details, the plain JobConfig, TriggerMap and ValidatorMap. The JobConfigPriority
            // enum translator is in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobConfigDetailsTimerMeasurementTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobConfigTriggerMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobConfigValidatorMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhJobDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhKeyboardSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLedSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLearningModeTranslator());
            // Limit and Limits are two different types, so both are registered. The LimitChoice
            // enum translator further down is a third, separate type.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLimitTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLimitsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLogbookTranslator());
            // LogicalInputChannel and LogicalInputChannelType are registered as a pair, next to
            // the MachineBearingMap, MachineDetails, MachineStructure Read/Write and Machine
            // translators.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhLogicalInputChannelTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMachineBearingMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMachineDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMachineStructureReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMachineStructureWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMachineTranslator());
            // The measurement translators run from MeasurementDataHeaderInfo through
            // MeasurementData, with the config translators between them. The four
            // MeasurementDataDetailsSignal variants (CharacteristicValue, plain, Trigger and
            // Validator) are each registered on their own.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataDetailsSignalCharacteristicValueTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataDetailsSignalTriggerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataDetailsSignalValidatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementJobOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasurementSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMeasuringPointTranslator());
            // Four Mitsubishi translators (DeviceRs485, Device, OutputType and Source) are
            // registered together. MitsubishiRegisterDataEnumTranslator in the Enums group shares
            // the name part but is a separate registration.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMitsubishiOutputTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMitsubishiSourceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhModuleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhModuleDetailsTranslator());
            // MqttConnector, MqttDeviceSettings, MqttOutput, NtpConfig and OpcUaConnector follow
            // one another here. Each is a single, independent registration.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMqttConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMqttDeviceSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhMqttOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOpcUaConnectorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationOffsetTranslator());
            // OutputChannel, OutputConfigDetails, OutputConfig, OutputCurrent and OutputVoltage
            // mirror the input-side names used earlier. OutputCurrentRange and OutputVoltageRange
            // have their own enum translators further down.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhParameterTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhProxySettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhRs485SettingsTranslator());
            // SaveSettings and SaveSettingsType are separate types.
            // SaveSettingsChoiceTypeEnumTranslator in the Enums group is a third, distinct
            // registration.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSaveSettingsTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSecurityTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSensorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhServerSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSmtpSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSimulatorChannelTranslator());
            // The six Specification translators (Bandpass, Demodulator, Highpass, IntendedUse,
            // Lowpass and the plain one) are registered together. SpecificationEnumTranslator is
            // in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationBandpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationDemodulatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationHighpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationIntendedUseTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationLowpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpecificationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSpeedInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhStandardDeviationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhStorageSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhStructureDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhStructureTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhSystemInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTemperatureInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTimerOuputTranslator());
            // TrendCleanupHour, TrendCleanupSettings and TrendCleanup are three separate types,
            // followed by the four TrendData translators. NhTrendDataTranslator pairs by name with
            // the TrendData search-criteria translator.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendCleanupHourTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendCleanupSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendCleanupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTrendDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTriggerDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhTriggerTranslator());
            // Nine Unit translators are registered here: UnitDetails, UnitGroupDetails, UnitGroup,
            // UnitIntegration, UnitLocale, UnitsRead, UnitTypeDetails, Unit and UnitType.
            // UnitGroupOriginEnumTranslator is registered separately in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitGroupDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitGroupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitIntegrationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitLocaleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitsReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUnitTypeTranslator());
            // UserGroupActionCatalogMap, UserGroup, UsersRead, UsersWrite and User are five
            // separate registrations. NhActionCatalogTranslator was registered at the start of
            // this group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUserGroupActionCatalogMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUserGroupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUsersReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUsersWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhUserTranslator());
            // ValidatorDetails, ValidatorRange and Validator are registered here. The
            // TriggerDetails and Trigger translators just above follow the same Details-plus-plain
            // pattern.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhValidatorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhValidatorRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhValidatorTranslator());
            // NhCharacValueCalculationVdi3836Translator shares the Vdi3836 name part with
            // Vdi3836MachineGroupEnumTranslator in the Enums group. Both are separate types with
            // their own lines.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhWizardInputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhWizardStepTranslator());
            // NhWizardTranslator closes the directly placed group. At this point 24 + 180 = 204
            // translators have been passed to the service, provided no earlier call threw.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.NhWizardTranslator());
            // The 41 calls from here through MeasurementConfigWindowTypeEnumTranslator register
            // the types in the Enums sub-namespace. Worked count: 204 + 41 = 245 calls done at the
            // end of this block. SearchCriteriaOperatorEnumTranslator comes first here, after
            // every search-criteria translator it shares a name part with.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.CompressionEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.DigitalOutputEnumTranslator());
            // Unlike its neighbours in Enums, this type carries the Nh prefix:
            // NhEmailOutputLocalizationEnumTranslator. Searches for the name without the prefix
            // will not find it.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.NhEmailOutputLocalizationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.LimitChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.MitsubishiRegisterDataEnumTranslator());
            // ModuleTypeTranslator sits in the Enums namespace but its name has no Enum part. It
            // is found by namespace, not by name suffix.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.ModuleTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.ProductEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.ProxyAuthenticationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.RepetitionChoiceEnumTranslator());
            // SampleEnumTranslator, SaveSettingsChoiceTypeEnumTranslator and
            // SignalTypeEnumTranslator are separate registrations, each constructed inline like
            // every other translator here.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SampleEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SaveSettingsChoiceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SpeedTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.SystemStatusEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TcpSettingsDhcpModeEnumTranslator());
            // TemplateTypeEnumTranslator and TemplateVariableTypeEnumTranslator are in Enums, not
            // in the Templates sub-namespace registered after this group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TemplateVariableTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TlsSettingsEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TriggerValidatorCalculationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.Vdi3836MachineGroupEnumTranslator());
            // MeasurementConfigWindowTypeEnumTranslator is the last enum registration. It comes
            // after Vdi3836MachineGroupEnumTranslator, so this group is not in strict name order
            // either.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Enums.MeasurementConfigWindowTypeEnumTranslator());
            // The final 17 calls register the types in the Templates sub-namespace. Worked count:
            // 245 + 17 = 262 calls in total when the method finishes.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhBaseTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhCharacteristicValueTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhCharacteristicValueTemplateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhComponentTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhComponentTemplateTranslator());
            // NhTemplateCharacteristicValueConfigMapTranslator is in Templates, apart from the
            // CharacteristicValueConfig translators in the main group. A change to that family may
            // need both places checked.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateParameterMappingTranslator());
            // TemplateRepetitionRange, TemplateRepetition and TemplateRepetitionValues are three
            // separate types. NhRepetitionTranslator in the main group is a fourth, unrelated
            // registration by type.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateRepetitionRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateRepetitionValuesTranslator());
            // TemplatesRead and TemplatesWrite form the last Read/Write pair. Their name matches
            // the Templates search-criteria translator in the SearchCriteria namespace at the top.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateTemplateMapTranslator());
            // This is the last registration; the method returns nothing afterward. It is reached
            // only if none of the 261 calls before it threw. Once it completes, all 262 instances
            // created in this run have been passed to the service.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20160713.Templates.NhTemplateTranslator());
        }

        #endregion Private Methods 

    }
}
