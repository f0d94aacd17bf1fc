/*
 * Registers the full V20150930 set of translators with an IEntityTranslatorService that the caller
 * supplies. The translators go in four runs: search-criteria translators, then entity translators,
 * then enum translators, then template translators. The one method here is private and static
 * inside a static partial class, so only members of TranslatorRegister can call it. It keeps no
 * state of its own and hands everything it builds to the service. Each translator is built with a
 * parameterless constructor at the moment it is registered, so each call gives the service a new
 * set of objects. The using directive imports only the namespace of the service interface, and
 * every translator is named by its full namespace.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// Fills the given service and returns nothing; its whole effect is the 229
        /// RegisterEntityTranslator calls below, made in source order on the same service object.
        /// There is no null check. If service is null, the first call throws NullReferenceException
        /// before any translator is registered. There is no try/catch either, so an exception from
        /// any call leaves the method at once and the later calls are never made. The method does
        /// nothing to undo the calls already made, and it does not check whether these translators
        /// were registered by an earlier call.
        /// </summary>
        private static void RegisterTranslatorV20150930(IEntityTranslatorService service)
        {
            // The 23 calls from here through NhTemplateTemplateMapSearchCriteriaTranslator take
            // their types from the SearchCriteria sub-namespace of V20150930. Writing the full
            // namespace on every line fixes the class being created, whatever using directives the
            // file has. A class with the same simple name in another namespace is therefore never
            // picked up by mistake. This first entry is the general NhSearchCriteriaTranslator;
            // the ones after it are each named for one value kind or one entity.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhSearchCriteriaTranslator());
            // The Uuid, UInt32, UInt16 and TimeStamp entries are named for value kinds rather than
            // entities. Each is its own class with its own registration, so this method registers
            // a search-criteria translator only for the value kinds that appear in these four
            // lines.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhTimeStampSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhFeaturesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhDeviceSearchCriteriaTranslator());
            // NhMachineBearingMapSearchCriteriaTranslator and the later
            // NhMachineBearingMapTranslator are two unrelated classes in different namespaces,
            // each constructed and passed on its own. Adding or removing one here has no effect on
            // the other, so a change to a map type may need an edit in both groups.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhLogBookSearchCriteriaTranslator());
            // The JobData, MeasurementData and TrendData criteria translators each have a matching
            // entity translator in the next group (NhJobDataTranslator,
            // NhMeasurementDataTranslator, NhTrendDataTranslator). The criteria class and the
            // entity class are registered separately.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhTrendDataSearchCriteriaTranslator());
            // This criteria translator for the CharacteristicValueData to MeasurementData map is a
            // different class from NhCharacteristicValueDataMeasurementDataMapTranslator in the
            // entity group. The two names differ only by the SearchCriteria part, so check the
            // namespace segment when editing either line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhBearingManufacturerSearchCriteriaTranslator());
            // NhTemplateSearchCriteriaTranslator and NhTemplatesSearchCriteriaTranslator on the
            // next line differ only by the plural s. They are distinct types, so renaming or
            // deleting one leaves the other registered.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhTemplatesSearchCriteriaTranslator());
            // This is the last of the search-criteria group. It is separate from
            // NhTemplateTemplateMapTranslator and NhTemplateTemplateMapDetailsTranslator, which
            // are registered from the Templates sub-namespace at the end of the method.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.SearchCriteria.NhTemplateTemplateMapSearchCriteriaTranslator());

            // The 154 calls from here through NhWizardTranslator use types that sit directly in
            // the V20150930 translator namespace, with no sub-namespace. Every one is created with
            // new and no arguments, so nothing built earlier in this method is passed into a later
            // translator.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAlarmDataTranslator());
            // The NhCharacValueCalculation translators are not grouped together. They appear at
            // several places in this group: AlarmFormula here, then CalculatedCharacValue,
            // RmsBands, SpectralRms, the plain one, ConditionGuard, Iso10816, NumericFormula,
            // Offset, Vdi3836 and WellhausenCounts. Search by that prefix when checking whether
            // one of them is registered.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationAlarmFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAnalogAlarmOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAnalogInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAnalogInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAnalogOutputChannelTranslator());
            // NhAnalogOutputTranslator and NhAnalogAlarmOutputTranslator a few lines up are
            // different classes. The enum side of the same subject,
            // AnalogAlarmOutputEnumTranslator, is registered separately in the Enums group, so
            // each of the three needs its own line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAnalogOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhAveragesTranslator());
            // BearingManufacturer gets both an entity translator here and a search-criteria
            // translator in the first group; the two lines are independent of each other.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhBearingManufacturerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhBearingTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationCalculatedCharacValueTranslator());
            // Many subjects appear twice, as X and XDetails, for example ChannelType with
            // ChannelTypeDetails here and Device with DeviceDetails further down. Each of these is
            // a separate class that needs its own line, and registering one of a pair does not
            // bring in the other.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhChannelTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhChannelTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationRmsBandsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationSpectralRmsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueConfigMeasurementConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueDataMeasurementDataMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacteristicValueDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationConditionGuardTranslator());
            // Configuration is one of the subjects with separate Read and Write translator
            // classes, as are MachineStructure, Users and Templates. Both halves of each pair are
            // registered by their own line.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDayTimeConditionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDefaultValuesTranslator());
            // The four Device lines cover DeviceDetails, DeviceTypeDetails, Device and DeviceType.
            // NhDeviceSearchCriteriaTranslator for the same subject is in the first group, and the
            // ChannelDeviceTypeEnumTranslator for a related value is in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDeviceTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDeviceTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDigitalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDigitalInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDigitalOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhDigitalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhEthernetTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalOutputDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalSourceDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhExternalSourceTranslator());
            // NhFeaturesReadTranslator is the entity-side class for Features. Its criteria
            // counterpart, NhFeaturesSearchCriteriaTranslator, is registered in the first group
            // under a different name pattern.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhFeaturesReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhFilterConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhFilterDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhIcpTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhInputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhInputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhInputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhInputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationIso10816Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobConfigDetailsTimerMeasurementTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobConfigTriggerMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobConfigValidatorMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhJobDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhKeyboardSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLedSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLearningModeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLimitsTranslator());
            // This class is spelled Logbook, while its criteria counterpart in the first group is
            // NhLogBookSearchCriteriaTranslator with a capital B. C# names are case-sensitive, so
            // a case-sensitive text search for either spelling finds only one of the two lines.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLogbookTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhLogicalInputChannelTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMachineBearingMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMachineDetailsTranslator());
            // MachineStructure has Read and Write entity translators here and
            // NhMachineStructureSearchCriteriaTranslator in the first group. All three are
            // separate registrations.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMachineStructureReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMachineStructureWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMachineTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementConfigTranslator());
            // The MeasurementDataDetailsSignal family has a translator for the signal itself and
            // one each for its CharacteristicValue, Trigger and Validator parts.
            // NhMeasurementDataDetailsTranslator and NhMeasurementDataTranslator follow as their
            // own entries.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataDetailsSignalCharacteristicValueTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataDetailsSignalTriggerTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataDetailsSignalValidatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasurementSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMeasuringPointTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhMitsubishiSourceTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhModuleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationOffsetTranslator());
            // The Output family has OutputChannel, OutputConfigDetails, OutputConfig,
            // OutputCurrent and OutputVoltage. The matching OutputCurrentRange, OutputVoltageRange
            // and OutputType enum translators are registered separately in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhParameterTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhRs485SettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSaveSettingsTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSensorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSimulatorChannelTranslator());
            // The Specification family registers Bandpass, Demodulator, Highpass, IntendedUse,
            // Lowpass and the plain Specification translator. SpecificationEnumTranslator in the
            // Enums group is another distinct class.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationBandpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationDemodulatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationHighpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationIntendedUseTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationLowpassTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpecificationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSpeedInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhStandardDeviationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhStorageSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhStructureDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhStructureTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhSystemInfoTranslator());
            // NhTcpSettingsTranslator handles the settings entity.
            // TcpSettingsDhcpModeEnumTranslator in the Enums group is registered on its own line,
            // so each needs its own edit.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTemperatureInputChannelTranslator());
            // The TrendCleanup subject has three classes registered in a row: TrendCleanupHour,
            // TrendCleanupSettings and the plain TrendCleanup translator.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendCleanupHourTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendCleanupSettingsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendCleanupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendDataDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTrendDataTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTriggerDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhTriggerTranslator());
            // The Unit subject spans nine entries, from NhUnitDetailsTranslator through
            // NhUnitTypeTranslator. Among them are UnitsRead with a plural name and UnitLocale.
            // UnitGroupOriginEnumTranslator for a related value sits in the Enums group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitGroupDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitGroupTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitIntegrationTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitLocaleTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitsReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitTypeDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUnitTypeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUserGroupActionCatalogMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUserGroupTranslator());
            // Users has separate Read and Write translators, next to NhUserTranslator for the
            // single entity. The names differ by the plural s and the Read or Write suffix.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUsersReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUsersWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhUserTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhValidatorDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhValidatorTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhWizardInputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhWizardStepTranslator());
            // This is the last entity translator in the unqualified V20150930 namespace. The Enums
            // and Templates groups that follow use sub-namespaces of it.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.NhWizardTranslator());

            // The 35 calls from here through MeasurementConfigWindowTypeEnumTranslator take their
            // types from the Enums sub-namespace, and their names carry no Nh prefix. This first
            // one is for the search-criteria operator values that go with the criteria translators
            // registered at the top of the method.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.CompressionEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.DigitalOutputEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.MitsubishiRegisterDataEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.ProductEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.RepetitionChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SampleEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SaveSettingsChoiceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.SystemStatusEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TcpSettingsDhcpModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TemplateVariableTypeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TriggerValidatorCalculationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.Vdi3836MachineGroupEnumTranslator());
            // This entry comes after TypeOfInstallation, UnitGroupOrigin and Vdi3836MachineGroup
            // rather than among the M names, so the Enums group is not in strict name order. Do
            // not rely on position when looking for an entry.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Enums.MeasurementConfigWindowTypeEnumTranslator());

            // The 17 calls from here to the end take their types from the Templates sub-namespace.
            // NhTemplateTranslator and the TemplateTemplateMap translators here are separate
            // classes from the criteria translators with similar names in the first group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhBaseTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhCharacteristicValueTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhCharacteristicValueTemplateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhComponentTemplateConfigTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhComponentTemplateTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateOutputTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateParameterMappingTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateRepetitionRangeTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateRepetitionTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateRepetitionValuesTranslator());
            // TemplatesRead and TemplatesWrite are two more Read and Write classes for one
            // subject. NhTemplatesSearchCriteriaTranslator for the same plural name is in the
            // first group.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateTemplateMapTranslator());
            // This is the last registration. The method then returns with no value, so a caller
            // learns that all 229 registrations ran only because no exception came out of the
            // call.
            service.RegisterEntityTranslator(new SmartCheckStub.SmartCheck.Helpers.Translators.V20150930.Templates.NhTemplateTranslator());
        }
    }
}
