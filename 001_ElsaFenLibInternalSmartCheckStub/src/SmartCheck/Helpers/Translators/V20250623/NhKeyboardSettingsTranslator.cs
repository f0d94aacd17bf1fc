/*
 * Translates keyboard permission settings made of six flags. Each flag is a nullable boolean on
 * the business side and a value plus a Specified flag on the service side. Null maps to false with
 * Specified false, and on the way back an unspecified flag becomes null, so "not set" stays
 * distinct from an explicit false through a round trip.
 */
using System;
using ElsaFen.LibInternal.Basics.EntityTranslator.Helpers;
using ElsaFen.LibInternal.Basics.Interfaces.EntityTranslator;
using ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device;

using BusinessEntity = ElsaFen.LibInternal.NhBusinessEntities.BusinessEntities.Details.Device.NhKeyboardSettings;
using ServiceEntity = ElsaFen.LibInternal.SmartCheckStub.SmartCheckV20250623.KeyboardSettingsType;

namespace ElsaFen.LibInternal.SmartCheckStub.SmartCheck.Helpers.Translators.V20250623;

public class NhKeyboardSettingsTranslator : EntityMapperTranslator<BusinessEntity, ServiceEntity>
{
    #region Methods

    protected override ServiceEntity BusinessToService(IEntityTranslatorService service, BusinessEntity value)
    {
        try
        {
            // Example: an EnableRebootDevice of null gives EnableRebootDevice false and
            // EnableRebootDeviceSpecified false, while true gives true and true. The business
            // spelling Rs485 differs from the service spelling RS485 for the address flag.
            return new ServiceEntity()
            {
                EnableAssignRS485Address = value.EnableAssignRs485Address ?? default(bool),
                EnableAssignRS485AddressSpecified = value.EnableAssignRs485Address.HasValue,
                
                EnableRebootDevice = value.EnableRebootDevice ?? default(bool),
                EnableRebootDeviceSpecified = value.EnableRebootDevice.HasValue,
                
                EnableResetAlarmState = value.EnableResetAlarmState ?? default(bool),
                EnableResetAlarmStateSpecified = value.EnableResetAlarmState.HasValue,
                
                EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaults ?? default(bool),
                EnableResetToFactoryDefaultsSpecified = value.EnableResetToFactoryDefaults.HasValue,
                
                EnableRestartLearningMode = value.EnableRestartLearningMode ?? default(bool),
                EnableRestartLearningModeSpecified = value.EnableRestartLearningMode.HasValue,
                
                EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurement ?? default(bool),
                EnableSendCurrentMeasurementSpecified = value.EnableSendCurrentMeasurement.HasValue
            };
        }
        catch (Exception e)
        {
            // A null value makes the property reads throw, and that exception is wrapped here with
            // the business type's name.
            throw new CommunicationTranslatorException($"Cannot translate {typeof(BusinessEntity)}", e);
        }
    }

    protected override BusinessEntity ServiceToBusiness(IEntityTranslatorService service, ServiceEntity value)
    {
        try
        {
            // The Specified flag decides, not the value. For example, EnableRestartLearningMode
            // true with EnableRestartLearningModeSpecified false still yields null, so a service
            // sender must set both fields for a flag to take effect.
            return new NhKeyboardSettings()
            {
                EnableAssignRs485Address = value.EnableAssignRS485AddressSpecified ? value.EnableAssignRS485Address : null,
                EnableRebootDevice = value.EnableRebootDeviceSpecified ? value.EnableRebootDevice : null,
                EnableResetAlarmState = value.EnableResetAlarmStateSpecified ? value.EnableResetAlarmState : null,
                EnableResetToFactoryDefaults = value.EnableResetToFactoryDefaultsSpecified ? value.EnableResetToFactoryDefaults : null,
                EnableRestartLearningMode = value.EnableRestartLearningModeSpecified ? value.EnableRestartLearningMode : null,
                EnableSendCurrentMeasurement = value.EnableSendCurrentMeasurementSpecified ? value.EnableSendCurrentMeasurement : null
            };
        }
        catch (Exception e)
        {
            throw new CommunicationTranslatorException($"Cannot translate {typeof(ServiceEntity)}", e);
        }
    }

    #endregion
}
