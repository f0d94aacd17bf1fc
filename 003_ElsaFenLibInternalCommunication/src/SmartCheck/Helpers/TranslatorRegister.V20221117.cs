/*
 * Loads the V20221117 set of entity translators into an IEntityTranslatorService by making one
 * RegisterEntityTranslator call per newly constructed translator object. The calls run top to
 * bottom in four blocks: search criteria, general model types, enums and templates. The method
 * keeps no state of its own, so everything it sets up lives in the service passed in. Being
 * private, it can only be called from code inside the partial TranslatorRegister class. A null
 * service makes the first call throw NullReferenceException, so in that case no translator is
 * registered.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Enums;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.SearchCriteria;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20221117.Templates;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    /// <summary>
    /// Setup the general translation
    /// </summary>
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// Register the translator V20221117
        /// </summary>
        /// <param name="service">The translator service</param>
        private static void RegisterTranslatorV20221117(IEntityTranslatorService service)
        {
            // SearchCriteria
            service.RegisterEntityTranslator(new NhSearchCriteriaTranslator());
            // Each registration builds its translator with new, so the service gets a separate
            // object for every class and no instance is reused between lines. The typed criteria
            // translators here and below (Uuid, UInt32, UInt16, TimeStamp) are classes of their
            // own, registered next to the plain NhSearchCriteriaTranslator above. Dropping one of
            // these lines removes only that translator from this setup.
            service.RegisterEntityTranslator(new NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTimeStampSearchCriteriaTranslator());
            // From here the block moves from value-typed criteria to entity-named ones. Every
            // translator is named without a namespace prefix, so a new class added here must be
            // reachable through the using directives at the top of the file, or the line will not
            // compile.
            service.RegisterEntityTranslator(new NhFeaturesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhDeviceSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineBearingMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMachineStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhStructureSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhLogBookSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhJobDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhMeasurementDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTrendDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataSearchCriteriaTranslator());
            // Map criteria translators such as this one, and
            // NhTemplateTemplateMapSearchCriteriaTranslator further down, are separate classes
            // from the matching map entity translators in the next block. Each side therefore
            // needs its own registration line.
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerSearchCriteriaTranslator());
            // The singular NhTemplateSearchCriteriaTranslator and the plural
            // NhTemplatesSearchCriteriaTranslator are distinct types and both are registered.
            // Removing one of these lines does not bring in the other class in its place.
            service.RegisterEntityTranslator(new NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplatesSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapSearchCriteriaTranslator());

            // General Model
            service.RegisterEntityTranslator(new NhActionCatalogTranslator());
            // The calls run strictly in sequence and nothing here catches exceptions. If a
            // constructor or RegisterEntityTranslator throws partway through, every translator
            // registered before that point stays in the service and none after it is registered.
            service.RegisterEntityTranslator(new NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new NhAlarmTriggerTranslator());
            // Translators whose names begin with NhCharacValueCalculation are spread through this
            // block instead of being kept together. When adding one, search the whole block for
            // its name to see where the related lines are.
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
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilTemperatureOverrunTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilLifeTimeEstimateTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilThetaEquivalentTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationRainflowCountTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataDimensionTranslator());
            service.RegisterEntityTranslator(new NhClassifcationDataHeaderInfoTranslator());
            service.RegisterEntityTranslator(new NhClassificationDataDetailsTranslator());
            service.RegisterEntityTranslator(new NhCloudDataSpecificationTranslator());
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
            // Read and write shapes of a type, such as NhConfigurationReadTranslator and
            // NhConfigurationWriteTranslator, are separate classes and each gets its own line. The
            // same pairing appears further down for machine structure, users and templates.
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
            // NhEMailConnectorTranslator and NhEmailOutputTranslator differ in capitalization. C#
            // names are case-sensitive, so each line must keep the exact spelling of its class.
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
            // The job config trigger and validator map translators below are registered in the
            // same run as NhTriggerTranslator and NhValidatorTranslator further down. Once this
            // method returns, the service has both the map types and the types they refer to.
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
            service.RegisterEntityTranslator(new NhMaxDeviationTranslator());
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
            // The Mitsubishi, MQTT, OPC UA, PROFINET and EtherNet/IP translators sit among the
            // others by name rather than in a block of their own. The comment headers in this
            // method mark only the four broad groups, not protocols.
            service.RegisterEntityTranslator(new NhMitsubishiDeviceRs485Translator());
            service.RegisterEntityTranslator(new NhMitsubishiDeviceTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiOutputTypeTranslator());
            service.RegisterEntityTranslator(new NhMitsubishiSourceTranslator());
            service.RegisterEntityTranslator(new NhModuleConnectionTranslator());
            service.RegisterEntityTranslator(new NhModuleTcpConnectionTranslator());
            service.RegisterEntityTranslator(new NhModuleTranslator());
            service.RegisterEntityTranslator(new NhModuleInfoTranslator());
            service.RegisterEntityTranslator(new NhModuleDetailsTranslator());
            service.RegisterEntityTranslator(new NhMqttConnectorTranslator());
            service.RegisterEntityTranslator(new NhMqttDeviceSettingsTranslator());
            service.RegisterEntityTranslator(new NhMqttOutputTranslator());
            service.RegisterEntityTranslator(new NhMqttTopicsTranslator());
            service.RegisterEntityTranslator(new NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new NhOilChangeTranslator());
            service.RegisterEntityTranslator(new NhOpcuaSourceTranslator());
            service.RegisterEntityTranslator(new NhOpcUaConnectorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationNumericFormulaTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOffsetTranslator());
            service.RegisterEntityTranslator(new NhOrderAnalysisConfigTranslator());
            service.RegisterEntityTranslator(new NhOutputChannelTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhOutputConfigTranslator());
            service.RegisterEntityTranslator(new NhOutputCurrentTranslator());
            service.RegisterEntityTranslator(new NhOutputVoltageTranslator());
            service.RegisterEntityTranslator(new NhParameterTranslator());
            service.RegisterEntityTranslator(new NhProfiNetConnectorTranslator());
            service.RegisterEntityTranslator(new NhEtherNetIpConnectorTranslator());
            service.RegisterEntityTranslator(new NhEtherNetIpDeviceInfoTranslator());
            service.RegisterEntityTranslator(new NhEtherNetIpInfoTypeTranslator());
            service.RegisterEntityTranslator(new NhProfinetInfoTypeTranslator());
            service.RegisterEntityTranslator(new NhProfiNetSourceTranslator());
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
            service.RegisterEntityTranslator(new NhSmartWebSettingsTranslator());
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
            service.RegisterEntityTranslator(new NhUnitsReadTranslator());
            service.RegisterEntityTranslator(new NhUnitTypeDetailsTranslator());
            service.RegisterEntityTranslator(new NhUnitTranslator());
            service.RegisterEntityTranslator(new NhUnitTypeTranslator());
            service.RegisterEntityTranslator(new NhUserGroupActionCatalogMapTranslator());
            service.RegisterEntityTranslator(new NhUserGroupTranslator());
            // NhUsersReadTranslator and NhUsersWriteTranslator are registered next to the
            // single-user NhUserTranslator. All three are separate classes, each with its own
            // line.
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
            // These calculation translators come after the Wellhausen entry, so the block is not
            // strictly sorted. The method itself attaches no meaning to position, so a new line
            // can go anywhere inside the block.
            service.RegisterEntityTranslator(new NhCharacValueCalculationHourMeterTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationOilTotalUsageTimeTranslator());
            service.RegisterEntityTranslator(new NhWizardInputTranslator());
            service.RegisterEntityTranslator(new NhWizardStepTranslator());
            service.RegisterEntityTranslator(new NhWizardTranslator());

            // Enums
            service.RegisterEntityTranslator(new SearchCriteriaOperatorEnumTranslator());
            // Enum translators are passed through the same RegisterEntityTranslator call as the
            // model translators, so the method has no separate path for them. A new enum type
            // needs a line here just like an entity does.
            service.RegisterEntityTranslator(new AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new CompressionEnumTranslator());
            service.RegisterEntityTranslator(new DigitalOutputEnumTranslator());
            // A few entries in this block carry the Nh prefix, here and at
            // NhEmailEventTriggerEnumTranslator and NhOilTemperatureOverrunModeEnumTranslator,
            // while the rest do not. The call is identical either way, so the prefix makes no
            // difference to how a translator is registered.
            service.RegisterEntityTranslator(new NhEmailOutputLocalizationEnumTranslator());
            service.RegisterEntityTranslator(new InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new LimitChoiceEnumTranslator());
            service.RegisterEntityTranslator(new MitsubishiRegisterDataEnumTranslator());
            service.RegisterEntityTranslator(new ModuleTypeTranslator());
            service.RegisterEntityTranslator(new NoSpectralLinesEnumTranslator());
            service.RegisterEntityTranslator(new NhEmailEventTriggerEnumTranslator());
            service.RegisterEntityTranslator(new NhOilTemperatureOverrunModeEnumTranslator());
            service.RegisterEntityTranslator(new OpcuaDataEnumTranslator());
            service.RegisterEntityTranslator(new OpcuaEncryptionEnumTranslator());
            service.RegisterEntityTranslator(new OutputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new OutputTypeEnumTranslator());
            service.RegisterEntityTranslator(new OutputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new ProductEnumTranslator());
            service.RegisterEntityTranslator(new ProfiNetDataEnumTranslator());
            service.RegisterEntityTranslator(new ProtocolEnumTranslator());
            service.RegisterEntityTranslator(new ProxyAuthenticationEnumTranslator());
            service.RegisterEntityTranslator(new PtEnumTranslator());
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
            // This is the last enum registered. Like every line in the method, it is a plain call
            // whose result is not checked, so any value RegisterEntityTranslator returns is
            // discarded.
            service.RegisterEntityTranslator(new MeasurementConfigWindowTypeEnumTranslator());

            // Templates
            service.RegisterEntityTranslator(new NhBaseTemplateConfigTranslator());
            // Template translators come last. NhBaseTemplateConfigTranslator on the line above and
            // the characteristic value and component template config translators here are each
            // registered as their own class, so a new template config type needs its own line.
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
            // The templates read and write translators follow the same split as configuration,
            // machine structure and users. Each direction is a separate class with its own
            // registration.
            service.RegisterEntityTranslator(new NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapTranslator());
            // After this final call the method ends, and the service passed in holds every
            // translator added here. Calling the method again on the same service would hand it a
            // fresh set of instances of the same classes.
            service.RegisterEntityTranslator(new NhTemplateTranslator());
        }
    }
}
