/*
 * Hands a freshly constructed translator object to a caller-supplied entity translator service for
 * every translator type listed in the V20200825 set. The single private static method makes one
 * RegisterEntityTranslator call per listed translator, in four runs separated by blank lines:
 * search-criteria translators, entity translators, enum translators and template translators. It
 * keeps no state of its own; everything it creates is handed to the service it was given and held
 * only there. Being private inside a partial class, it can be called from any other declaration of
 * TranslatorRegister but not from outside that class.
 */
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Enums;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.SearchCriteria;
using ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20200825.Templates;

namespace ElsaFen.LibInternal.Communication.SmartCheck.Helpers
{
    public static partial class TranslatorRegister
    {
        /// <summary>
        /// The service must not be null: the first registration call dereferences it, so a null
        /// argument throws a NullReferenceException before anything is registered. Nothing is
        /// returned, and the calls run strictly in the order written. If a translator constructor
        /// or a registration throws, the exception leaves the method and every later line is
        /// skipped, so the service ends up with only the translators that came before the failure.
        /// Calling the method a second time builds a second, separate set of instances and submits
        /// them again; how the service treats a repeated registration is up to its own
        /// implementation.
        /// </summary>
        private static void RegisterTranslatorV20200825(IEntityTranslatorService service)
        {
            // Start of the search-criteria run, 24 calls up to the blank line. Each new expression
            // runs the translator's parameterless constructor at this moment, so any work a
            // constructor does happens during registration, not when the service later uses the
            // translator.
            service.RegisterEntityTranslator(new NhSearchCriteriaTranslator());
            // The Uuid, UInt32, UInt16 and TimeStamp criteria translators are separate types, each
            // registered as its own instance next to the general criteria translator above. A
            // criteria shape with no line in this run has no translator from this method.
            service.RegisterEntityTranslator(new NhUuidSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt32SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhUInt16SearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTimeStampSearchCriteriaTranslator());
            // The criteria translators from here on are named after individual entities. The list
            // is written out by hand and nothing discovers translators automatically, so a new
            // searchable entity in this set needs its own line added to this run.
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
            // The map criteria translator is registered before the plain characteristic-value-data
            // criteria translator on the next line. Both are distinct objects, and registering one
            // does not cover the other.
            service.RegisterEntityTranslator(new NhCharacteristicValueDataMeasurementDataMapSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhCharacteristicValueDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingCacheSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhBearingManufacturerSearchCriteriaTranslator());
            // The singular template criteria translator here and the plural one on the next line
            // are different types, and both are registered. Removing either one leaves the service
            // without a translator for that type.
            service.RegisterEntityTranslator(new NhTemplateSearchCriteriaTranslator());
            service.RegisterEntityTranslator(new NhTemplatesSearchCriteriaTranslator());
            // Last call of the search-criteria run. The template-template-map criteria translator
            // closes the run; its entity counterpart is registered at the end of the template run
            // further down.
            service.RegisterEntityTranslator(new NhTemplateTemplateMapSearchCriteriaTranslator());

            // Start of the entity-translator run, 194 calls up to the next blank line. Each line
            // creates one translator instance and passes it straight to the service without
            // keeping a reference, so the service alone holds these objects after the method
            // returns.
            service.RegisterEntityTranslator(new NhActionCatalogTranslator());
            service.RegisterEntityTranslator(new NhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new NhAlarmDataTranslator());
            service.RegisterEntityTranslator(new NhAlarmTriggerTranslator());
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
            // Configuration has separate read and write translator types, and each gets its own
            // line. The machine-structure, users and templates entries further down follow the
            // same split, so changing one direction does not register anything for the other.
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
            // Only a read translator is listed for features in this run. A features criteria
            // translator is registered separately in the search-criteria run.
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
            // The Mitsubishi translators for the device, the RS-485 device, the output type and
            // the source are four separate types, all registered. Each needs its own line, and
            // none is implied by another.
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
            service.RegisterEntityTranslator(new NhNtpConfigTranslator());
            service.RegisterEntityTranslator(new NhOilChangeTranslator());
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
            // The cloud connector and cloud output translators are registered as a pair, just as
            // the e-mail, MQTT and OPC UA connector and output translators are registered in their
            // own places in this run.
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
            // The unit-related translators for details, group, integration, locale, the read form,
            // type details, unit and type are all separate instances. Leaving one out would leave
            // that unit shape without a translator in the service.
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
            service.RegisterEntityTranslator(new NhValidatorRangeTranslator());
            service.RegisterEntityTranslator(new NhValidatorTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationVdi3836Translator());
            service.RegisterEntityTranslator(new NhVersionInfoTranslator());
            service.RegisterEntityTranslator(new NhVibrationInputChannelTranslator());
            service.RegisterEntityTranslator(new NhCharacValueCalculationWellhausenCountsTranslator());
            service.RegisterEntityTranslator(new NhWizardInputTranslator());
            service.RegisterEntityTranslator(new NhWizardStepTranslator());
            // Last call of the entity run. The wizard, wizard-step and wizard-input translators
            // are all registered, so the service receives a translator for each of the three
            // wizard types listed.
            service.RegisterEntityTranslator(new NhWizardTranslator());

            // Start of the enum-translator run, 45 calls up to the next blank line. Enum
            // translators go through the same RegisterEntityTranslator call as entity translators,
            // so the service receives them in the same way, with no separate registration method.
            service.RegisterEntityTranslator(new SearchCriteriaOperatorEnumTranslator());
            service.RegisterEntityTranslator(new AnalogAlarmOutputEnumTranslator());
            service.RegisterEntityTranslator(new ChannelDeviceTypeEnumTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueCalcChoiceEnumTranslator());
            service.RegisterEntityTranslator(new CompressionEnumTranslator());
            service.RegisterEntityTranslator(new DigitalOutputEnumTranslator());
            // A few translators in this run carry the Nh prefix, as here and in the e-mail
            // event-trigger and oil-temperature-overrun-mode entries. They are registered exactly
            // like the unprefixed enum translators around them.
            service.RegisterEntityTranslator(new NhEmailOutputLocalizationEnumTranslator());
            service.RegisterEntityTranslator(new InputChannelDataEnumTranslator());
            service.RegisterEntityTranslator(new InputCurrentRangeEnumTranslator());
            service.RegisterEntityTranslator(new InputVoltageRangeEnumTranslator());
            service.RegisterEntityTranslator(new JobConfigPriorityEnumTranslator());
            service.RegisterEntityTranslator(new LimitChoiceEnumTranslator());
            service.RegisterEntityTranslator(new MitsubishiRegisterDataEnumTranslator());
            // This translator's name has no Enum suffix, but it is registered in the enum run by
            // the same call as its neighbours.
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
            // Last call of the enum run. This measurement-config window type enum translator is
            // the final entry before the template run.
            service.RegisterEntityTranslator(new MeasurementConfigWindowTypeEnumTranslator());

            // Start of the template-translator run, 17 calls up to the end of the method. Template
            // types registered here sit beside the template criteria translators from the first
            // run; the template and templates entities each get their own entry here as well.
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
            // The templates entity has read and write translator types, registered as two
            // instances on consecutive lines.
            service.RegisterEntityTranslator(new NhTemplatesReadTranslator());
            service.RegisterEntityTranslator(new NhTemplatesWriteTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapDetailsTranslator());
            service.RegisterEntityTranslator(new NhTemplateTemplateMapTranslator());
            // Final registration. Once this call returns without throwing, the service has been
            // handed every translator named in the four runs, and control returns to the caller
            // with nothing returned.
            service.RegisterEntityTranslator(new NhTemplateTranslator());
        }
    }
}
