/*
 * Registers translator objects from the V20181030 translator namespaces that this file's using
 * directives import with an IEntityTranslatorService. The single private static method receives
 * the service and builds each translator with a new expression. It passes each one to
 * RegisterEntityTranslator, one call at a time, in the fixed sequence written in its body. The
 * method keeps no state in TranslatorRegister and returns nothing: every object it creates is
 * handed straight to the service. Because the method is private, it can only be called from code
 * inside the TranslatorRegister partial class, and that caller supplies the service.
 */
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.SearchCriteria;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Enums;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20181030.Templates;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// Builds every translator with its parameterless constructor and passes it directly to
        /// RegisterEntityTranslator, keeping no reference to it here. With a null service, the
        /// first call throws NullReferenceException before anything is registered. Nothing here
        /// catches or rolls back. So if a constructor or a registration throws partway through, the
        /// translators already handed over stay with the service and the rest of the list is
        /// skipped. Calling the method a second time on the same service offers each type again,
        /// and how that is handled is decided by RegisterEntityTranslator.
        /// </summary>
        private static void RegisterTranslatorV20181030(IEntityTranslatorService service)
        {
            // Search criteria translators come first, starting with NhSearchCriteriaTranslator,
            // then the Uuid, UInt32, UInt16 and TimeStamp variants, then one per entity name. All
            // classes are resolved by simple name across the four imported V20181030 namespaces.
            // If two of those namespaces ever define the same class name, the compiler reports an
            // ambiguous reference and the call would need a qualified name.
            service.RegisterEntityTranslator(new NhSearchCriteriaTranslator());
            // No arguments flow from this method into any constructor, so every translator in this
            // list must be constructible on its own. A translator that needs collaborators passed
            // in cannot be added here as a plain new expression with empty parentheses.
            service.RegisterEntityTranslator(new NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTimeStampSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhFeaturesSearchCriteriaTranslator());
            // Most of the entity criteria translators in this run share their stem with an entity
            // translator registered further down without SearchCriteria in the name. One example
            // is this NhDeviceSearchCriteriaTranslator alongside NhDeviceTranslator, and the two
            // are separate types registered by separate calls.
            service.RegisterEntityTranslator(new NhDeviceSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhStructureSearchCriteriaTranslator());
            // C# names are case-sensitive. This LogBook criteria class and NhLogbookTranslator in
            // the entity run are therefore different types, registered independently of each
            // other.
            service.RegisterEntityTranslator(new NhLogBookSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplatesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapSearchCriteriaTranslator());
            // Entity translators start here and run roughly in alphabetical order of the name
            // after the Nh prefix. Details, Type and Map variants sit next to their base entity,
            // as with the Device and DeviceType classes. This sequence is only the order of the
            // calls. Whether the service treats an earlier or later registration differently is
            // decided inside RegisterEntityTranslator, not by this method.
            service.RegisterEntityTranslator(new NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new NhAlarmTriggerTranslator());
            // CharacValueCalculation classes are not kept together. Some, like this AlarmFormula
            // one and later Iso10816, NumericFormula, Offset, Vdi3836 and WellhausenCounts, are
            // placed by the part of the name after that prefix, while others cluster among the Ch
            // entries. Search by full class name before adding one, so that a class is not
            // registered twice by accident.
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
            service.RegisterEntityTranslator(new NhCharacValueCalculationCalculatedCharacValueTranslator());
            service.RegisterEntityTranslator(new NhChannelTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhChannelTranslator());
            service.RegisterEntityTranslator(new NhChannelTypeTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigCharacteristicValueConfigMapTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationRmsBandsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationSpectralRmsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationChannelMonitorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationLoadDurationDistributionTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilLifeTimeEstimateTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilTemperatureMonitorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationRainflowCountTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataDimensionTranslator());
            service.RegisterEntityTranslator(new NhClassifcationDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhLddDimensionTranslator());
            service.RegisterEntityTranslator(new NhTimeRangeTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigMeasurementConfigMapTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataTranslator());
            service.RegisterEntityTranslator(new NhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationConditionGuardTranslator());
            // Configuration has separate read and write translator classes, each with its own
            // registration. The same split appears for machine structure, users and templates.
            // Editing or removing one side of such a pair leaves the other side's registration in
            // place.
            service.RegisterEntityTranslator(new NhConfigurationReadTranslator());
            service.RegisterEntityTranslator(new NhConfigurationWriteTranslator());
            service.RegisterEntityTranslator(new NhDayTimeConditionTranslator());
            service.RegisterEntityTranslator(new NhDefaultValuesTranslator());
            service.RegisterEntityTranslator(new NhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new NhDeviceTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhDeviceTranslator());
            service.RegisterEntityTranslator(new NhDeviceTypeTranslator());
            service.RegisterEntityTranslator(new NhDigitalInputChannelTranslator());
            service.RegisterEntityTranslator(new NhDigitalInputConfigTranslator());
            service.RegisterEntityTranslator(new NhDigitalOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhDigitalOutputTranslator());
            service.RegisterEntityTranslator(new NhEMailConnectorTranslator());
            service.RegisterEntityTranslator(new NhEmailOutputTranslator());
            service.RegisterEntityTranslator(new NhEthernetTranslator());
            service.RegisterEntityTranslator(new NhExternalDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalDeviceTranslator());
            service.RegisterEntityTranslator(new NhExternalOutputDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalOutputTranslator());
            service.RegisterEntityTranslator(new NhExternalSourceDetailsTranslator());
            service.RegisterEntityTranslator(new NhExternalSourceTranslator());
            service.RegisterEntityTranslator(new NhEventTriggerTranslator());
            // Features has only a read translator in this list, next to the
            // NhFeaturesSearchCriteriaTranslator registered in the criteria run.
            service.RegisterEntityTranslator(new NhFeaturesReadTranslator());
            service.RegisterEntityTranslator(new NhFilterConfigTranslator());
            service.RegisterEntityTranslator(new NhFilterDetailsTranslator());
            service.RegisterEntityTranslator(new NhIcpTranslator());
            service.RegisterEntityTranslator(new NhInputChannelTranslator());
            service.RegisterEntityTranslator(new NhInputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhInputConfigTranslator());
            service.RegisterEntityTranslator(new NhInputCurrentTranslator());
            service.RegisterEntityTranslator(new NhInputVoltageTranslator());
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
            service.RegisterEntityTranslator(new NhLimitTranslator());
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
            service.RegisterEntityTranslator(new NhMeasurementJobOutputTranslator());
            service.RegisterEntityTranslator(new NhMeasurementSettingsTranslator());
            service.RegisterEntityTranslator(new NhMeasuringPointTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiOutputTypeTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiSourceTranslator());
            service.RegisterEntityTranslator(new NhModuleConnectionTranslator());
            service.RegisterEntityTranslator(new NhModuleTcpConnectionTranslator());
            service.RegisterEntityTranslator(new NhModuleTranslator());
            service.RegisterEntityTranslator(new NhModuleInfoTranslator());
            service.RegisterEntityTranslator(new NhModuleDetailsTranslator());
            // MQTT has a connector, device settings and an output translator. The e-mail and cloud
            // connectors registered elsewhere each sit beside an output translator. The OPC UA
            // connector sits beside NhOpcuaSourceTranslator instead. The differing capitals in
            // EMail and Email, and in OpcUa and Opcua, are part of the class names as written.
            service.RegisterEntityTranslator(new NhMqttConnectorTranslator());
            service.RegisterEntityTranslator(new NhMqttDeviceSettingsTranslator());
            service.RegisterEntityTranslator(new NhMqttOutputTranslator());
            service.RegisterEntityTranslator(new NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new NhOpcuaSourceTranslator());
            service.RegisterEntityTranslator(new NhOpcUaConnectorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOffsetTranslator());
            service.RegisterEntityTranslator(new NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new NhParameterTranslator());
            service.RegisterEntityTranslator(new NhProxySettingsTranslator());
            service.RegisterEntityTranslator(new NhRepetitionTranslator());
            service.RegisterEntityTranslator(new NhRs485SettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTranslator());
            service.RegisterEntityTranslator(new NhSaveSettingsTypeTranslator());
            service.RegisterEntityTranslator(new NhGarritixCloudConnectorTranslator());
            service.RegisterEntityTranslator(new NhGarritixCloudOutputTranslator());
            service.RegisterEntityTranslator(new NhSecurityTranslator());
            service.RegisterEntityTranslator(new NhSensorDetailsTranslator());
            service.RegisterEntityTranslator(new NhSensorTranslator());
            service.RegisterEntityTranslator(new NhServerSettingsTranslator());
            service.RegisterEntityTranslator(new NhSmtpSettingsTranslator());
            service.RegisterEntityTranslator(new NhSimulatorChannelTranslator());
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
            service.RegisterEntityTranslator(new NhTimerOuputTranslator());
            service.RegisterEntityTranslator(new NhTorqueCorrectionTranslator());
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
            // Units have only a read translator here. Users, just below, have both
            // NhUsersReadTranslator and NhUsersWriteTranslator as well as the single-entity
            // NhUserTranslator, and all three are registered separately.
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
            service.RegisterEntityTranslator(new NhValidatorRangeTranslator());
            service.RegisterEntityTranslator(new NhValidatorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new NhWizardInputTranslator());
            service.RegisterEntityTranslator(new NhWizardStepTranslator());
            service.RegisterEntityTranslator(new NhWizardTranslator());
            // Enum translators follow the entity translators. Most are named with an
            // EnumTranslator suffix and no prefix. NhEmailOutputLocalizationEnumTranslator and
            // NhEmailEventTriggerEnumTranslator keep the Nh prefix, so a search by prefix alone
            // misses them. From here the run is mostly alphabetical.
            service.RegisterEntityTranslator(new SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new CompressionEnumTranslator());
            service.RegisterEntityTranslator(new DigitalOutputEnumTranslator());
            service.RegisterEntityTranslator(new NhEmailOutputLocalizationEnumTranslator());
            service.RegisterEntityTranslator(new InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new LimitChoiceEnumTranslator());
            service.RegisterEntityTranslator(new MitsubishiRegisterDataEnumTranslator());
            // ModuleTypeTranslator is registered among the enum translators even though its name
            // has no Enum part, so a search for EnumTranslator does not find it.
            service.RegisterEntityTranslator(new ModuleTypeTranslator());
            service.RegisterEntityTranslator(new NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new NhEmailEventTriggerEnumTranslator());
            service.RegisterEntityTranslator(new OpcuaDataEnumTranslator());
            service.RegisterEntityTranslator(new OpcuaEncryptionEnumTranslator());
            service.RegisterEntityTranslator(new OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new ProductEnumTranslator());
            service.RegisterEntityTranslator(new ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new ProxyAuthenticationEnumTranslator());
            service.RegisterEntityTranslator(new RepetitionChoiceEnumTranslator());
            service.RegisterEntityTranslator(new SampleEnumTranslator());
            service.RegisterEntityTranslator(new SaveSettingsChoiceTypeEnumTranslator());
            service.RegisterEntityTranslator(new SignalTypeEnumTranslator());
            service.RegisterEntityTranslator(new SpecificationEnumTranslator());
            service.RegisterEntityTranslator(new SpeedTypeEnumTranslator());
            service.RegisterEntityTranslator(new SupplyCurrentEnumTranslator());
            service.RegisterEntityTranslator(new SystemStatusEnumTranslator());
            service.RegisterEntityTranslator(new TcpSettingsDhcpModeEnumTranslator());
            service.RegisterEntityTranslator(new TemplateTypeEnumTranslator());
            service.RegisterEntityTranslator(new TemplateVariableTypeEnumTranslator());
            service.RegisterEntityTranslator(new TestExternalDeviceConnectionResultEnumTranslator());
            service.RegisterEntityTranslator(new TlsSettingsEnumTranslator());
            service.RegisterEntityTranslator(new TransferModeEnumTranslator());
            service.RegisterEntityTranslator(new TriggerEdgeEnumTranslator());
            service.RegisterEntityTranslator(new TriggerValidatorCalculationEnumTranslator());
            service.RegisterEntityTranslator(new TypeOfInstallationEnumTranslator());
            service.RegisterEntityTranslator(new UnitGroupOriginEnumTranslator());
            service.RegisterEntityTranslator(new Vdi3836MachineGroupEnumTranslator());
            // This is the last enum registration. It sits after the alphabetical run rather than
            // among the M entries, and the template translators begin directly after it.
            service.RegisterEntityTranslator(new MeasurementConfigWindowTypeEnumTranslator());
            // Template translators close the list. NhTemplateTranslator,
            // NhTemplatesReadTranslator, NhTemplatesWriteTranslator and
            // NhTemplateTemplateMapTranslator in this run are different types from
            // NhTemplateSearchCriteriaTranslator, NhTemplatesSearchCriteriaTranslator and
            // NhTemplateTemplateMapSearchCriteriaTranslator, which are registered at the start.
            // Removing one of these registrations leaves the others in place.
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
            // Templates follow the read and write split, with a separate class and call for each
            // direction.
            service.RegisterEntityTranslator(new NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapTranslator());
            // This is the final call, after which the method returns. A new translator is added as
            // one more statement in this body. Each argument is checked at compile time against
            // RegisterEntityTranslator, so a class that does not fit what that method accepts
            // stops the build instead of failing when the method runs.
            service.RegisterEntityTranslator(new NhTemplateTranslator());
        }
    }
}
