/*
 * Fills the given IEntityTranslatorService with translators by constructing one new object of each
 * translator class and passing it straight to RegisterEntityTranslator. The calls fall into four
 * runs separated by blank lines: search-criteria translators, entity translators, enum translators
 * and template translators. The method keeps no state of its own, so whatever is registered lives
 * only in the service passed in. Because the method is private to the static partial class
 * TranslatorRegister, it can only be called from another member of that class.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Enums;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.SearchCriteria;
using ElsaFen.LibInternal.Communication.SmartCheck.Helpers.Translators.V100.Templates;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// Takes the target service as its only input and returns nothing; the whole result is what
        /// it adds to that service. A null service throws NullReferenceException at the first call,
        /// before anything is registered. Calling the method a second time gives the service a
        /// second, separate object of every translator. Whether that counts as a duplicate or
        /// replaces the earlier one is up to RegisterEntityTranslator, not this code.
        /// </summary>
        private static void RegisterTranslatorV100(IEntityTranslatorService service)
        {
            // Search-criteria translators come first, and the run ends with the
            // template-template-map criteria translator. Every `new` creates a distinct object for
            // each call, and this class keeps no reference to any of them. If a constructor or a
            // registration throws, the exception leaves the method and none of the later
            // translators is registered. Nothing here undoes the registrations that were already
            // made before the failure.
            service.RegisterEntityTranslator(new NhSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTimeStampSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhFeaturesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhDeviceSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhLogBookSearchCriteriaTranslator());
            // Several entities are covered twice: once by a search-criteria translator in this run
            // and once by an entity translator in the next run. JobData, MeasurementData,
            // TrendData, AlarmData, Device and Machine are examples. The two are independent
            // classes and independent registrations, so adding one does not bring in the other.
            service.RegisterEntityTranslator(new NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplatesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapSearchCriteriaTranslator());
            // Entity translators start here and run through the wizard translator. They are listed
            // mostly in alphabetical order of the part of the class name after Nh. As a result,
            // several CharacValueCalculation translators sit under the letter of their last word:
            // Iso10816 is among the input entries, Vdi3836 among the validator entries and
            // WellhausenCounts before the wizard entries. Nothing in this method depends on
            // position, so search for a translator by its full class name rather than by where it
            // should fall.
            service.RegisterEntityTranslator(new NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationAlarmFormulaTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapTranslator());
            service.RegisterEntityTranslator(new NhAnalogAlarmOutputTranslator());
            service.RegisterEntityTranslator(new NhAnalogInputChannelTranslator());
            service.RegisterEntityTranslator(new NhAnalogInputConfigTranslator());
            service.RegisterEntityTranslator(new NhAnalogOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhAnalogOutputTranslator());
            service.RegisterEntityTranslator(new NhAveragesTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerTranslator());
            service.RegisterEntityTranslator(new NhBearingTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationCalculatedCharacValueTranslator());
            service.RegisterEntityTranslator(new NhChannelTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhChannelTranslator());
            service.RegisterEntityTranslator(new NhChannelTypeTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationRmsBandsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationSpectralRmsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigMeasurementConfigMapTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataTranslator());
            service.RegisterEntityTranslator(new NhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationConditionGuardTranslator());
            // Configuration, machine structure, users and templates each have a separate Read and
            // Write translator class. Each direction gets its own registration and its own object.
            service.RegisterEntityTranslator(new NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new NhDefaultValuesTranslator());
            service.RegisterEntityTranslator(new NhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new NhDeviceTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhDeviceTranslator());
            service.RegisterEntityTranslator(new NhDeviceTypeTranslator());
            service.RegisterEntityTranslator(new NhDigitalInputChannelTranslator());
            service.RegisterEntityTranslator(new NhDigitalInputConfigTranslator());
            service.RegisterEntityTranslator(new NhDigitalOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhDigitalOutputTranslator());
            service.RegisterEntityTranslator(new NhEthernetTranslator());
            service.RegisterEntityTranslator(new NhExternalDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalDeviceTranslator());
            service.RegisterEntityTranslator(new NhExternalOutputDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalOutputTranslator());
            service.RegisterEntityTranslator(new NhExternalSourceDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalSourceTranslator());
            service.RegisterEntityTranslator(new NhFeaturesReadTranslator());
            service.RegisterEntityTranslator(new NhFilterConfigTranslator());
            service.RegisterEntityTranslator(new NhFilterDetailsTranslator());
            service.RegisterEntityTranslator(new NhIcpTranslator());
            service.RegisterEntityTranslator(new NhInputChannelTranslator());
            service.RegisterEntityTranslator(new NhInputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhInputConfigTranslator());
            service.RegisterEntityTranslator(new NhInputCurrentTranslator());
            service.RegisterEntityTranslator(new NhInputVoltageTranslator());
            // This is one of the CharacValueCalculation translators filed under the letter of its
            // last word rather than next to NhCharacValueCalculationTranslator. Keep that in mind
            // when checking whether a calculation translator is already registered.
            service.RegisterEntityTranslator(new NhCharacValueCalculationIso10816Translator());
            service.RegisterEntityTranslator(new NhJobConfigDetailsTimerMeasurementTranslator());
            service.RegisterEntityTranslator(new NhJobConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhJobConfigTranslator());
            service.RegisterEntityTranslator(new NhJobConfigTriggerMapTranslator());
            service.RegisterEntityTranslator(new NhJobConfigValidatorMapTranslator());
            service.RegisterEntityTranslator(new NhJobDataTranslator());
            service.RegisterEntityTranslator(new NhKeyboardSettingsTranslator());
            service.RegisterEntityTranslator(new NhLearningModeTranslator());
            service.RegisterEntityTranslator(new NhLimitsTranslator());
            service.RegisterEntityTranslator(new NhLogbookTranslator());
            service.RegisterEntityTranslator(new NhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new NhLogicalInputChannelTypeTranslator());
            service.RegisterEntityTranslator(new NhMachineBearingMapTranslator());
            service.RegisterEntityTranslator(new NhMachineDetailsTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureReadTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureWriteTranslator());
            service.RegisterEntityTranslator(new NhMachineTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new NhMeasurementConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhMeasurementConfigTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataDetailsSignalCharacteristicValueTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataDetailsSignalTriggerTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataDetailsSignalValidatorTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataTranslator());
            service.RegisterEntityTranslator(new NhMeasurementSettingsTranslator());
            service.RegisterEntityTranslator(new NhMeasuringPointTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiSourceTranslator());
            service.RegisterEntityTranslator(new NhModuleTranslator());
            service.RegisterEntityTranslator(new NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOffsetTranslator());
            service.RegisterEntityTranslator(new NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new NhRepetitionTranslator());
            service.RegisterEntityTranslator(new NhRs485SettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTypeTranslator());
            service.RegisterEntityTranslator(new NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new NhSensorTranslator());
            service.RegisterEntityTranslator(new NhSimulatorChannelTranslator());
            service.RegisterEntityTranslator(new NhSpecificationBandpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationDemodulatorTranslator());
            service.RegisterEntityTranslator(new NhSpecificationHighpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationIntendedUseTranslator());
            service.RegisterEntityTranslator(new NhSpecificationLowpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationTranslator());
            service.RegisterEntityTranslator(new NhSpeedInputChannelTranslator());
            service.RegisterEntityTranslator(new NhStageTranslator());
            service.RegisterEntityTranslator(new NhStandardDeviationTranslator());
            service.RegisterEntityTranslator(new NhStorageSettingsTranslator());
            service.RegisterEntityTranslator(new NhStructureDetailsTranslator());
            service.RegisterEntityTranslator(new NhStructureTranslator());
            service.RegisterEntityTranslator(new NhSystemInfoTranslator());
            service.RegisterEntityTranslator(new NhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new NhTemperatureInputChannelTranslator());
            service.RegisterEntityTranslator(new NhTrendCleanupHourTranslator());
            service.RegisterEntityTranslator(new NhTrendCleanupSettingsTranslator());
            service.RegisterEntityTranslator(new NhTrendCleanupTranslator());
            service.RegisterEntityTranslator(new NhTrendDataDetailsSignalTranslator());
            service.RegisterEntityTranslator(new NhTrendDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhTrendDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new NhTrendDataTranslator());
            service.RegisterEntityTranslator(new NhTriggerDetailsTranslator());
            service.RegisterEntityTranslator(new NhTriggerTranslator());
            service.RegisterEntityTranslator(new NhUnitDetailsTranslator());
            service.RegisterEntityTranslator(new NhUnitGroupDetailsTranslator());
            service.RegisterEntityTranslator(new NhUnitGroupTranslator());
            service.RegisterEntityTranslator(new NhUnitIntegrationTranslator());
            service.RegisterEntityTranslator(new NhUnitLocaleTranslator());
            service.RegisterEntityTranslator(new NhUnitsReadTranslator());
            service.RegisterEntityTranslator(new NhUnitTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhUnitTranslator());
            service.RegisterEntityTranslator(new NhUnitTypeTranslator());
            service.RegisterEntityTranslator(new NhUserGroupActionCatalogMapTranslator());
            service.RegisterEntityTranslator(new NhUserGroupTranslator());
            service.RegisterEntityTranslator(new NhUsersReadTranslator());
            service.RegisterEntityTranslator(new NhUsersWriteTranslator());
            service.RegisterEntityTranslator(new NhUserTranslator());
            service.RegisterEntityTranslator(new NhValidatorDetailsTranslator());
            service.RegisterEntityTranslator(new NhValidatorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new NhWizardInputTranslator());
            service.RegisterEntityTranslator(new NhWizardStepTranslator());
            // The wizard translators close the entity run.
            service.RegisterEntityTranslator(new NhWizardTranslator());

            // Enum translators form the third run. Their class names carry no Nh prefix, but they
            // go through the same RegisterEntityTranslator method as every other translator here,
            // with one new object per class.
            service.RegisterEntityTranslator(new SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new CompressionEnumTranslator());
            service.RegisterEntityTranslator(new DigitalOutputEnumTranslator());
            service.RegisterEntityTranslator(new MeasurementConfigFilterDataEnumTranslator());
            service.RegisterEntityTranslator(new InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new Iso10816MachineClassEnumTranslator());
            service.RegisterEntityTranslator(new JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new MitsubishiRegisterDataEnumTranslator());
            service.RegisterEntityTranslator(new NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new ProductEnumTranslator());
            service.RegisterEntityTranslator(new ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new RepetitionChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SampleEnumTranslator());
            service.RegisterEntityTranslator(new SaveSettingsChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new TcpSettingsDhcpModeEnumTranslator());
            service.RegisterEntityTranslator(new TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new TemplateVariableTypeEnumTranslator());
            service.RegisterEntityTranslator(new TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new Vdi3836MachineGroupEnumTranslator());
            // The window-type translator sits after the alphabetical order of this run. Because
            // nothing in this method depends on order, its position has no effect here.
            service.RegisterEntityTranslator(new MeasurementConfigWindowTypeEnumTranslator());

            // Template translators make up the final run, covering template configs, maps,
            // repetitions and read/write wrappers. The search-criteria translators for templates
            // and template-template maps were already registered in the first run. Both these and
            // those are needed for every template translator listed in this file to reach the
            // service.
            service.RegisterEntityTranslator(new NhBaseTemplateConfigTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueTemplateConfigTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueTemplateTranslator());
            service.RegisterEntityTranslator(new NhComponentTemplateConfigTranslator());
            service.RegisterEntityTranslator(new NhComponentTemplateTranslator());
            service.RegisterEntityTranslator(new NhTemplateCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new NhTemplateDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateOutputTranslator());
            service.RegisterEntityTranslator(new NhTemplateParameterMappingTranslator());
            service.RegisterEntityTranslator(new NhTemplateRepetitionRangeTranslator());
            service.RegisterEntityTranslator(new NhTemplateRepetitionTranslator());
            service.RegisterEntityTranslator(new NhTemplateRepetitionValuesTranslator());
            service.RegisterEntityTranslator(new NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapTranslator());
            // This is the last registration. If the method returns without an exception, every
            // translator constructed above has been handed to the service exactly once during this
            // call.
            service.RegisterEntityTranslator(new NhTemplateTranslator());
        }
    }
}
