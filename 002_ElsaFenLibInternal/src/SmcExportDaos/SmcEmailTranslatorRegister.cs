using System;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.SmcExportDaos.Translators;

namespace ElsaFen.LibInternal.SmcExportDaos
{
    /// <summary>
    /// Registers the translators between the device's e-mail export files (this namespace) and
    /// the business entities: every translator of ElsaFen.LibInternal.SmcExportDaos.Translators.
    /// </summary>
    public static class SmcEmailTranslatorRegister
    {
        public static void RegisterTranslators(IEntityTranslatorService service)
        {
            if (service == null)
            {
                throw new ArgumentNullException(nameof(service));
            }

            service.RegisterEntityTranslator(new AlarmConfigNhAlarmConfigDetailsTranslator());
            service.RegisterEntityTranslator(new AlarmConfigNhLearningModeTranslator());
            service.RegisterEntityTranslator(new AlarmMapConfigNhAlarmMapConfigTranslator());
            service.RegisterEntityTranslator(new AlarmMapDimensionNhAlarmMapDimensionTranslator());
            service.RegisterEntityTranslator(new CalculationTypeEnumCharacteristicValueCalcChoiceTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueConfigNhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueConfigNhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new CharacteristicValueConfigNhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new ClassificationDataNhClassificationDataTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhCommunicationSettingsTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhConfigurationReadWriteTypeTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhDeviceDetailsTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhDeviceTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhFeaturesReadWriteTypeTranslator());
            service.RegisterEntityTranslator(new DeviceConfigNhTcpSettingsTranslator());
            service.RegisterEntityTranslator(new InputChannelConfigNhLogicalInputChannelTranslator());
            service.RegisterEntityTranslator(new JobconfigNhJobConfigTranslator());
            service.RegisterEntityTranslator(new MeasurementConfigNhMeasurementConfigTranslator());
            service.RegisterEntityTranslator(new SubCharacteristicValueConfigNhCharacValueCalculationTranslator());
            service.RegisterEntityTranslator(new SubCharacteristicValueConfigNhCharacteristicValueConfigDetailsTranslator());
            service.RegisterEntityTranslator(new SubCharacteristicValueConfigNhCharacteristicValueConfigTranslator());
            service.RegisterEntityTranslator(new TimesignalNhMeasurementDataTranslator());
            service.RegisterEntityTranslator(new TrendNhTrendDataTranslator());
            service.RegisterEntityTranslator(new TriggerValidatorCalculationEnumTranslator());
        }
    }
}
