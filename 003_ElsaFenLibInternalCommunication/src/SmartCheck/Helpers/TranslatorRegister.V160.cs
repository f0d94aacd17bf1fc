/*
 * Fills an entity translator service with the V160 translator set. It builds one object of each
 * translator class and passes it to the service's RegisterEntityTranslator method.
 * RegisterTranslatorV160 keeps no state of its own; the service it receives is the only shared
 * object, and each call makes 230 registrations, one after another in source order. The calls form
 * four runs by class name: search-criteria translators, entity translators, enum translators and
 * template translators. The four V160 using directives bring these class names into scope, so no
 * call needs a qualified name.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.SearchCriteria;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Enums;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V160.Templates;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// Being private and static, this method can be called only from within TranslatorRegister
        /// and needs no instance. The service argument is not checked. A null service makes the
        /// first call throw NullReferenceException, so nothing gets registered. If any constructor
        /// or registration throws partway through, the translators passed before it stay registered
        /// and the rest are skipped, because nothing here catches the exception or undoes earlier
        /// calls.
        /// </summary>
        private static void RegisterTranslatorV160(IEntityTranslatorService service)
        {
            // entity translators
            service.RegisterEntityTranslator(new NhSearchCriteriaTranslator());
            // Every line constructs a new translator with its parameterless constructor. Calling
            // this method twice therefore passes the service a second, distinct set of objects,
            // not the same instances again, and nothing in this method checks for or prevents such
            // repeats.
            service.RegisterEntityTranslator(new NhUuidSearchCriteriaTranslator());
            // The Uuid, UInt32, UInt16 and TimeStamp search-criteria translators are separate
            // classes from NhSearchCriteriaTranslator. Each is registered on its own line, so
            // removing one line drops only that class and leaves the others in place.
            service.RegisterEntityTranslator(new NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTimeStampSearchCriteriaTranslator());
            // NhFeaturesSearchCriteriaTranslator and the later NhFeaturesReadTranslator are
            // distinct classes with separate registrations. No Features write translator appears
            // anywhere in this list.
            service.RegisterEntityTranslator(new NhFeaturesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhDeviceSearchCriteriaTranslator());
            // This is a map search-criteria class, and NhMachineBearingMapTranslator is registered
            // separately in the entity run. Adding or removing one of the two does not affect the
            // other.
            service.RegisterEntityTranslator(new NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhStructureSearchCriteriaTranslator());
            // This class is spelled LogBook, while the entity class further down is
            // NhLogbookTranslator with a lower-case b. A case-sensitive search for one name will
            // not find the other.
            service.RegisterEntityTranslator(new NhLogBookSearchCriteriaTranslator());
            // The JobData, MeasurementData and TrendData search-criteria classes each have a
            // same-named data translator later on: NhJobDataTranslator,
            // NhMeasurementDataTranslator and NhTrendDataTranslator.
            service.RegisterEntityTranslator(new NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataSearchCriteriaTranslator());
            // NhAlarmDataSearchCriteriaTranslator and NhAlarmDataTranslator, the first entry after
            // the search-criteria run ends, are two classes. Both must stay registered, because
            // neither registration stands in for the other.
            service.RegisterEntityTranslator(new NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerSearchCriteriaTranslator());
            // The singular Template and plural Templates search-criteria classes are different
            // types, and each needs its own registration. The plural name also appears as
            // NhTemplatesReadTranslator and NhTemplatesWriteTranslator at the end of the template
            // run.
            service.RegisterEntityTranslator(new NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplatesSearchCriteriaTranslator());
            // This is the last of the 23 search-criteria registrations. Its entity counterpart,
            // NhTemplateTemplateMapTranslator, is registered in the template run, together with
            // NhTemplateTemplateMapDetailsTranslator.
            service.RegisterEntityTranslator(new NhTemplateTemplateMapSearchCriteriaTranslator());
            // The entity run starts here. It has 154 registrations and runs through
            // NhWizardTranslator. New entity classes that follow the existing layout slot into
            // this run by the name after the Nh prefix.
            service.RegisterEntityTranslator(new NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataTranslator());
            // The CharacValueCalculation classes are not kept together. Each one sits where its
            // suffix would fall in the run: AlarmFormula among the Alarm entries, for example, and
            // Iso10816 right after NhInputVoltageTranslator. To find one, search by its full name.
            service.RegisterEntityTranslator(new NhCharacValueCalculationAlarmFormulaTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new NhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new NhAnalogAlarmOutputTranslator());
            service.RegisterEntityTranslator(new NhAnalogInputChannelTranslator());
            service.RegisterEntityTranslator(new NhAnalogInputConfigTranslator());
            service.RegisterEntityTranslator(new NhAnalogOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhAnalogOutputTranslator());
            service.RegisterEntityTranslator(new NhAveragesTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerTranslator());
            service.RegisterEntityTranslator(new NhBearingTranslator());
            // CalculatedCharacValue, like the RmsBands, SpectralRms and ConditionGuard classes
            // after it, belongs to the scattered CharacValueCalculation family, so it appears
            // among the C entries.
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
            // Configuration has two registrations, one Read and one Write class. The same
            // Read/Write split appears for MachineStructure, Users and Templates, and in each case
            // both halves are registered.
            service.RegisterEntityTranslator(new NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new NhDayTimeConditionTranslator());
            service.RegisterEntityTranslator(new NhDefaultValuesTranslator());
            // Device has four related classes: DeviceDetails, DeviceTypeDetails, Device and
            // DeviceType. Each of them is registered separately.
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
            // Iso10816 is a CharacValueCalculation class placed by its suffix. The
            // Iso10816MachineClassEnumTranslator in the enum run is a separate registration.
            service.RegisterEntityTranslator(new NhCharacValueCalculationIso10816Translator());
            service.RegisterEntityTranslator(new NhJobConfigDetailsTimerMeasurementTranslator());
            service.RegisterEntityTranslator(new NhJobConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhJobConfigTranslator());
            service.RegisterEntityTranslator(new NhJobConfigTriggerMapTranslator());
            service.RegisterEntityTranslator(new NhJobConfigValidatorMapTranslator());
            service.RegisterEntityTranslator(new NhJobDataTranslator());
            service.RegisterEntityTranslator(new NhKeyboardSettingsTranslator());
            service.RegisterEntityTranslator(new NhLedSettingsTranslator());
            service.RegisterEntityTranslator(new NhLearningModeTranslator());
            service.RegisterEntityTranslator(new NhLimitsTranslator());
            // This is the Logbook entity class, written with a lower-case b, unlike
            // NhLogBookSearchCriteriaTranslator at the top of the list.
            service.RegisterEntityTranslator(new NhLogbookTranslator());
            service.RegisterEntityTranslator(new NhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new NhLogicalInputChannelTypeTranslator());
            service.RegisterEntityTranslator(new NhMachineBearingMapTranslator());
            service.RegisterEntityTranslator(new NhMachineDetailsTranslator());
            // MachineStructure appears as a Read and a Write class here, as
            // NhMachineStructureSearchCriteriaTranslator in the first run, and as
            // NhStructureTranslator and NhStructureDetailsTranslator further down. Each of these
            // is registered separately.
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
            // Three Mitsubishi classes are registered in a row: the RS485 device, the device and
            // the source. MitsubishiRegisterDataEnumTranslator is registered later, in the enum
            // run.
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
            service.RegisterEntityTranslator(new NhParameterTranslator());
            service.RegisterEntityTranslator(new NhRepetitionTranslator());
            service.RegisterEntityTranslator(new NhRs485SettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTypeTranslator());
            service.RegisterEntityTranslator(new NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new NhSensorTranslator());
            service.RegisterEntityTranslator(new NhSimulatorChannelTranslator());
            // The Specification family takes six lines, five suffixed variants followed by
            // NhSpecificationTranslator itself. SpecificationEnumTranslator is a separate
            // registration in the enum run.
            service.RegisterEntityTranslator(new NhSpecificationBandpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationDemodulatorTranslator());
            service.RegisterEntityTranslator(new NhSpecificationHighpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationIntendedUseTranslator());
            service.RegisterEntityTranslator(new NhSpecificationLowpassTranslator());
            service.RegisterEntityTranslator(new NhSpecificationTranslator());
            service.RegisterEntityTranslator(new NhSpeedInputChannelTranslator());
            service.RegisterEntityTranslator(new NhStandardDeviationTranslator());
            service.RegisterEntityTranslator(new NhStorageSettingsTranslator());
            service.RegisterEntityTranslator(new NhStructureDetailsTranslator());
            service.RegisterEntityTranslator(new NhStructureTranslator());
            service.RegisterEntityTranslator(new NhSystemInfoTranslator());
            service.RegisterEntityTranslator(new NhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new NhTemperatureInputChannelTranslator());
            // TrendCleanup has three classes, Hour, Settings and the plain one. All three are
            // registered here, one per line.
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
            // Users has Read and Write classes, and NhUserTranslator on the next line is a third,
            // singular class with its own registration.
            service.RegisterEntityTranslator(new NhUsersReadTranslator());
            service.RegisterEntityTranslator(new NhUsersWriteTranslator());
            service.RegisterEntityTranslator(new NhUserTranslator());
            service.RegisterEntityTranslator(new NhValidatorDetailsTranslator());
            service.RegisterEntityTranslator(new NhValidatorTranslator());
            // Vdi3836, like WellhausenCounts a few lines below, is placed by its suffix.
            // Vdi3836MachineGroupEnumTranslator follows later in the enum run.
            service.RegisterEntityTranslator(new NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new NhWizardInputTranslator());
            service.RegisterEntityTranslator(new NhWizardStepTranslator());
            // NhWizardTranslator ends the entity run, after the WizardInput and WizardStep
            // classes.
            service.RegisterEntityTranslator(new NhWizardTranslator());
            // The enum run starts here. It has 36 registrations, and its class names end in
            // EnumTranslator without the Nh prefix. SearchCriteriaOperatorEnumTranslator comes
            // first; most of the rest follow in alphabetical order.
            service.RegisterEntityTranslator(new SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new CompressionEnumTranslator());
            service.RegisterEntityTranslator(new DigitalOutputEnumTranslator());
            service.RegisterEntityTranslator(new InputChannelDataEnumTranslator());
            // The input current and voltage range enum classes are distinct from
            // NhInputCurrentTranslator and NhInputVoltageTranslator in the entity run, so both
            // kinds must stay registered.
            service.RegisterEntityTranslator(new InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new Iso10816MachineClassEnumTranslator());
            service.RegisterEntityTranslator(new JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new MitsubishiRegisterDataEnumTranslator());
            service.RegisterEntityTranslator(new NoSpectralLinesEnumTranslator());
            // The output range enum classes are registered here, and NhOutputCurrentTranslator and
            // NhOutputVoltageTranslator are registered in the entity run.
            service.RegisterEntityTranslator(new OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new ProductEnumTranslator());
            service.RegisterEntityTranslator(new ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new RepetitionChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SampleEnumTranslator());
            service.RegisterEntityTranslator(new SaveSettingsChoiceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new SystemStatusEnumTranslator());
            // TcpSettingsDhcpModeEnumTranslator is a separate registration from
            // NhTcpSettingsTranslator.
            service.RegisterEntityTranslator(new TcpSettingsDhcpModeEnumTranslator());
            // TemplateType and TemplateVariableType are registered here in the enum run, not with
            // the template classes at the end of the method.
            service.RegisterEntityTranslator(new TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new TemplateVariableTypeEnumTranslator());
            service.RegisterEntityTranslator(new TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new TriggerValidatorCalculationEnumTranslator());
            service.RegisterEntityTranslator(new TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new Vdi3836MachineGroupEnumTranslator());
            // MeasurementConfigWindowTypeEnumTranslator comes last in the enum run and breaks its
            // alphabetical order.
            service.RegisterEntityTranslator(new MeasurementConfigWindowTypeEnumTranslator());
            // The template run starts here. It has 17 registrations and starts with
            // NhBaseTemplateConfigTranslator.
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
            // Templates is registered as separate Read and Write classes.
            // NhTemplatesSearchCriteriaTranslator is registered in the first run.
            service.RegisterEntityTranslator(new NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapTranslator());
            // NhTemplateTranslator is the 230th and last registration, and the method then returns
            // nothing. Any translator class added to the V160 set needs its own line in this
            // method, or this method will not register it.
            service.RegisterEntityTranslator(new NhTemplateTranslator());
        }
    }
}
